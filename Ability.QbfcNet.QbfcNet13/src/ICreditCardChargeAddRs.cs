/*
 * Reply to adding a credit card charge: the stored charge record plus optional error-recovery
 * data.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardChargeAddRs : IResponse // CreditCardChargeAddRs
    {
		ICreditCardChargeRet CreditCardChargeRet { get; } // [Optional] [CreditCardChargeRet]
		IErrorRecovery ErrorRecovery { get; } // [Optional] [ErrorRecovery]
    }
}
