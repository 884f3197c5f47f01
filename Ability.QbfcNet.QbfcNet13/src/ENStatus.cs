/*
 * Hot = 0, Warm = 1 and Cold = 2, listed in that order rather than alphabetically.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENStatus
  {
    [Description("Hot")]
    stHot = 0,

    [Description("Warm")]
    stWarm = 1,

    [Description("Cold")]
    stCold = 2
  }
}
