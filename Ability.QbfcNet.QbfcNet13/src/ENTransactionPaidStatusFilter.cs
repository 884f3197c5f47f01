/*
 * Either 0, Closed 1 and Open 2. The name tpsfEither also names member 0 of
 * ENTransactionPostingStatusFilter.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTransactionPaidStatusFilter
  {
    [Description("Either")]
    tpsfEither = 0,

    [Description("Closed")]
    tpsfClosed = 1,

    [Description("Open")]
    tpsfOpen = 2
  }
}
