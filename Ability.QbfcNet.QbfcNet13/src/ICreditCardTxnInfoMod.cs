/*
 * Modify form of the credit card transaction info, holding optional input and result parts in
 * their Mod types.
 */
using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    public interface ICreditCardTxnInfoMod : IQBBase // CreditCardTxnInfoMod
    {
		ICreditCardTxnInputInfoMod CreditCardTxnInputInfoMod { get; } // [Optional] [CreditCardTxnInputInfoMod]
		ICreditCardTxnResultInfoMod CreditCardTxnResultInfoMod { get; } // [Optional] [CreditCardTxnResultInfoMod]
    }
}
