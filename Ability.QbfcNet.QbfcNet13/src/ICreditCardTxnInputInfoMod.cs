using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Same required set as the input info, used when modifying.
    /// </summary>
    public interface ICreditCardTxnInputInfoMod : IQBBase // CreditCardTxnInputInfoMod
    {
		IQBStringType CreditCardNumber { get; } // [Required] [String16]
		IQBIntType ExpirationMonth { get; } // [Required] [IntType]
		IQBIntType ExpirationYear { get; } // [Required] [IntType]
		IQBStringType NameOnCard { get; } // [Required] [String41]
		IQBStringType CreditCardAddress { get; } // [Optional] [String31]
		IQBStringType CreditCardPostalCode { get; } // [Optional] [String31]
		IQBStringType CommercialCardCode { get; } // [Optional] [String17]
		IQBENTransactionModeType TransactionMode { get; } // [Required] [ENTransactionModeType]
		IQBENCreditCardTxnTypeType CreditCardTxnType { get; } // [Required] [ENCreditCardTxnTypeType]
    }
}
