using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// A credit available to apply; CreditRemaining is the open balance.
    /// </summary>
    public interface ICreditToApply : IQBBase // CreditToApply
    {
		IQBIDType TxnID { get; } // [Required] [IDType]
		IQBENTxnTypeType TxnType { get; } // [Required] [ENTxnTypeType]
		IQBBaseRef APAccountRef { get; } // [Required] [ORAPAccountRef]
		IQBDateType TxnDate { get; } // [Required] [DateType] Default=Current date
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IQBAmountType CreditRemaining { get; } // [Required] [AmountType]
		IQBBaseRef CurrencyRef { get; } // [$0/1] [ORCurrencyRef]
		IQBFloatType ExchangeRate { get; } // [$0/1] [FloatType]
		/// <summary>
		/// This is CreditRemaining converted at ExchangeRate, present only with multicurrency.
		/// </summary>
		IQBAmountType CreditRemainingInHomeCurrency { get; } // [$0/1] [AmountType]
	}
}
