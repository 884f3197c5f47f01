/*
 * These are the same three options and numbers as ENReturnColumns, so an integer cast between the
 * two enums keeps the meaning.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENReturnRows
  {
    [Description("ActiveOnly")]
    rrActiveOnly = 0,

    [Description("NonZero")]
    rrNonZero = 1,

    [Description("All")]
    rrAll = 2
  }
}
