/*
 * Eight tax form choices, numbered 0 to 7, with OtherOrNone last. Each description is the member
 * name after the tf prefix, with digits and suffix letters kept.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTaxForm
  {
    [Description("Form1040")]
    tfForm1040 = 0,

    [Description("Form1065")]
    tfForm1065 = 1,

    [Description("Form1120")]
    tfForm1120 = 2,

    [Description("Form1120S")]
    tfForm1120S = 3,

    [Description("Form990")]
    tfForm990 = 4,

    [Description("Form990PF")]
    tfForm990PF = 5,

    [Description("Form990T")]
    tfForm990T = 6,

    [Description("OtherOrNone")]
    tfOtherOrNone = 7
  }
}
