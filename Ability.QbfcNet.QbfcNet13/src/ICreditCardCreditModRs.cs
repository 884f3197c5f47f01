/*
 * Reply to modifying a credit card credit: the updated credit record plus optional error-recovery
 * data.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardCreditModRs : IResponse // CreditCardCreditModRs
    {
		ICreditCardCreditRet CreditCardCreditRet { get; } // [Optional] [CreditCardCreditRet]
		IErrorRecovery ErrorRecovery { get; } // [Optional] [ErrorRecovery]
    }
}
