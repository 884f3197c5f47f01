/*
 * Reply to adding a credit card credit: the stored credit record plus optional error-recovery
 * data.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardCreditAddRs : IResponse // CreditCardCreditAddRs
    {
		ICreditCardCreditRet CreditCardCreditRet { get; } // [Optional] [CreditCardCreditRet]
		IErrorRecovery ErrorRecovery { get; } // [Optional] [ErrorRecovery]
    }
}
