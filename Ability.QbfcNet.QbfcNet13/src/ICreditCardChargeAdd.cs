using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Request shape for adding a card charge; AccountRef and PayeeEntityRef must both be filled
    /// before sending.
    /// </summary>
    public interface ICreditCardChargeAdd : IQBBase // CreditCardChargeAdd
    {
		IQBStringType defMacro { get; } // [Required] [String255]
		IQBBaseRef AccountRef { get; } // [Required] [ORSalesTaxPayCheckRef] Required
		IQBBaseRef PayeeEntityRef { get; } // [Required] [ORSalesTaxPayCheckRef] Required
		/// <summary>
		/// When left unset, the date falls back to the current date.
		/// </summary>
		IQBDateType TxnDate { get; } // [Optional] [DateType] Default=Current date
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IQBStringType Memo { get; } // [Optional] [String4095]
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType]
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxPayCheckRef]
		IQBFloatType ExchangeRate { get; } // [Optional] [FloatType]
		IQBGUIDType ExternalGUID { get; } // [Optional] [GUIDType]
		/// <summary>
		/// Expense and item line lists may both be empty or both be used; each accepts any number
		/// of lines.
		/// </summary>
		IExpenseLineAddList ExpenseLineAddList { get; } // [$0/*] [ExpenseLineAddList]
		IORItemLineAddList ORItemLineAddList { get; } // [$0/*] [ORItemLineAddList]
		/// <summary>
		/// Limits which elements come back in the response.
		/// </summary>
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
