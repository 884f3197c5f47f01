using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Card input details; the mode and transaction type are required in addition to the card
    /// fields.
    /// </summary>
    public interface ICreditCardTxnInputInfo : IQBBase // CreditCardTxnInputInfo
    {
		IQBStringType CreditCardNumber { get; } // [Required] [String16]
		IQBIntType ExpirationMonth { get; } // [Required] [IntType]
		IQBIntType ExpirationYear { get; } // [Required] [IntType]
		IQBStringType NameOnCard { get; } // [Required] [String41]
		IQBStringType CreditCardAddress { get; } // [Optional] [String31]
		IQBStringType CreditCardPostalCode { get; } // [Optional] [String31]
		/// <summary>
		/// The commercial code is optional and at most 17 characters.
		/// </summary>
		IQBStringType CommercialCardCode { get; } // [Optional] [String17]
		IQBENTransactionModeType TransactionMode { get; } // [Required] [ENTransactionModeType]
		IQBENCreditCardTxnTypeType CreditCardTxnType { get; } // [Required] [ENCreditCardTxnTypeType]
    }
}
