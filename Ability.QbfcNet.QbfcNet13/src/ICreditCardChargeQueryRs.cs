/*
 * Reply to a credit card charge query, holding the list of matching charges.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardChargeQueryRs : IResponse // CreditCardChargeQueryRs
    {
		ICreditCardChargeRetList CreditCardChargeRetList { get; } // [$0/1] [CreditCardChargeRetList]
    }
}
