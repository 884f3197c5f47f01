/*
 * Two bases, Accrual 0 and Cash 1. The srb prefix is also used by ENSummarizeRowsBy.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENSummaryReportBasis
  {
    [Description("Accrual")]
    srbAccrual = 0,

    [Description("Cash")]
    srbCash = 1
  }
}
