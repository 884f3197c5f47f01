/*
 * Two choices, All = 0 and None = 1, each described by its name without the prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTrackLostEvents
  {
    [Description("All")]
    tleAll = 0,

    [Description("None")]
    tleNone = 1
  }
}
