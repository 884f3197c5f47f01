/*
 * Groups the card input details and the processing result details of one credit card transaction,
 * both optional.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardTxnInfo : IQBBase // CreditCardTxnInfo
    {
		ICreditCardTxnInputInfo CreditCardTxnInputInfo { get; } // [Optional] [CreditCardTxnInputInfo]
		ICreditCardTxnResultInfo CreditCardTxnResultInfo { get; } // [Optional] [CreditCardTxnResultInfo]
    }
}
