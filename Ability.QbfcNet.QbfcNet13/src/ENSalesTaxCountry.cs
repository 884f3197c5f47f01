/*
 * Four country choices in alphabetical order, numbered 0 to 3. Each description is the member name
 * without the stc prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSalesTaxCountry
  {
    [Description("Australia")]
    stcAustralia = 0,

    [Description("Canada")]
    stcCanada = 1,

    [Description("UK")]
    stcUK = 2,

    [Description("US")]
    stcUS = 3
  }
}
