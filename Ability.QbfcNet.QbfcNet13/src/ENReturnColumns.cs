/*
 * Three return-column options, numbered 0 to 2, each carrying its name without the rc prefix as
 * description text.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENReturnColumns
  {
    [Description("ActiveOnly")]
    rcActiveOnly = 0,

    [Description("NonZero")]
    rcNonZero = 1,

    [Description("All")]
    rcAll = 2
  }
}
