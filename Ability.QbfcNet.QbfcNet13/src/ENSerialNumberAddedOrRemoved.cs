/*
 * A two-value choice, Added = 0 and Removed = 1, each described by its name without the snaor
 * prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSerialNumberAddedOrRemoved
  {
    [Description("Added")]
    snaorAdded = 0,

    [Description("Removed")]
    snaorRemoved = 1
  }
}
