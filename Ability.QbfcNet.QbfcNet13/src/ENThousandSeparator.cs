/*
 * Four separator characters, from Comma 0 to Apostrophe 3, listed in that order rather than
 * alphabetically.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENThousandSeparator
  {
    [Description("Comma")]
    tsComma = 0,

    [Description("Period")]
    tsPeriod = 1,

    [Description("Space")]
    tsSpace = 2,

    [Description("Apostrophe")]
    tsApostrophe = 3
  }
}
