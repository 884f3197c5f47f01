/*
 * Reply to adding a credit memo: the stored memo plus optional error-recovery data.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditMemoAddRs : IResponse // CreditMemoAddRs
    {
		ICreditMemoRet CreditMemoRet { get; } // [Optional] [CreditMemoRet]
		IErrorRecovery ErrorRecovery { get; } // [Optional] [ErrorRecovery]
    }
}
