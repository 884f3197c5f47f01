/*
 * Three detail filters, numbered 0 to 2 with All first. The descriptions are the names after the
 * tdlf prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTransactionDetailLevelFilter
  {
    [Description("All")]
    tdlfAll = 0,

    [Description("SummaryOnly")]
    tdlfSummaryOnly = 1,

    [Description("AllExceptSummary")]
    tdlfAllExceptSummary = 2
  }
}
