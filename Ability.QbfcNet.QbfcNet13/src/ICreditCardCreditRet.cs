using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Returned credit record; it has the same shape as the charge record.
    /// </summary>
    public interface ICreditCardCreditRet : IQBBase // CreditCardCreditRet
    {
		IQBIDType TxnID { get; } // [Required] [IDType]
		IQBDateTimeType TimeCreated { get; } // [Required] [DateTimeType]
		IQBDateTimeType TimeModified { get; } // [Required] [DateTimeType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBIntType TxnNumber { get; } // [Required] [IntType]
		IQBBaseRef AccountRef { get; } // [Required] [ORSalesTaxPayCheckRef]
		IQBBaseRef PayeeEntityRef { get; } // [Required] [ORSalesTaxPayCheckRef]
		IQBDateType TxnDate { get; } // [Required] [DateType] Default=Current date
		IQBAmountType Amount { get; } // [Required] [AmountType]
		/// <summary>
		/// These three members appear only in multicurrency files.
		/// </summary>
		IQBBaseRef CurrencyRef { get; } // [$0/1] [ORCurrencyRef]
		IQBFloatType ExchangeRate { get; } // [$0/1] [FloatType]
		/// <summary>
		/// This is Amount converted at ExchangeRate.
		/// </summary>
		IQBAmountType AmountInHomeCurrency { get; } // [$0/1] [AmountType]
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IQBStringType Memo { get; } // [Optional] [String4095]
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType]
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxPayCheckRef]
		IQBGUIDType ExternalGUID { get; } // [Optional] [GUIDType]
		IExpenseLineRetList ExpenseLineRetList { get; } // [$0/*] [ExpenseLineRetList]
		IORItemLineRetList ORItemLineRetList { get; } // [$0/*] [ORItemLineRetList]
		IDataExtRetList DataExtRetList { get; } // [$0/*] [DataExtRetList]
    }
}
