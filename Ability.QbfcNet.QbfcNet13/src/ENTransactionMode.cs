/*
 * CardNotPresent = 0 and CardPresent = 1, each described by its name after the tm prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTransactionMode
  {
    [Description("CardNotPresent")]
    tmCardNotPresent = 0,

    [Description("CardPresent")]
    tmCardPresent = 1
  }
}
