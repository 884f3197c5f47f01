/*
 * Either 0, NonPosting 1 and Posting 2. The tpsf prefix is shared with the paid-status filter, so
 * members are qualified by type.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTransactionPostingStatusFilter
  {
    [Description("Either")]
    tpsfEither = 0,

    [Description("NonPosting")]
    tpsfNonPosting = 1,

    [Description("Posting")]
    tpsfPosting = 2
  }
}
