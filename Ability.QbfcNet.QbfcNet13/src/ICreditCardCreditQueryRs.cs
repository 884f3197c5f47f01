/*
 * Reply to a credit card credit query, holding the list of matching credits.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardCreditQueryRs : IResponse // CreditCardCreditQueryRs
    {
		ICreditCardCreditRetList CreditCardCreditRetList { get; } // [$0/1] [CreditCardCreditRetList]
    }
}
