using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// TxnID together with the EditSequence last read must match the stored record, or the change
    /// is rejected as stale.
    /// </summary>
    public interface ICreditCardChargeMod : IQBBase // CreditCardChargeMod
    {
		IQBIDType TxnID { get; } // [Required] [IDType]
		IQBStringType EditSequence { get; } // [Required] [String16]
		IQBBaseRef AccountRef { get; } // [Optional] [ORSalesTaxPayCheckRef]
		IQBBaseRef PayeeEntityRef { get; } // [Optional] [ORSalesTaxPayCheckRef]
		IQBDateType TxnDate { get; } // [Optional] [DateType]
		IQBStringType RefNumber { get; } // [Optional] [String11]
		IQBStringType Memo { get; } // [Optional] [String4095]
		IQBBoolType IsTaxIncluded { get; } // [Optional] [BooleanType]
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxPayCheckRef]
		IQBFloatType ExchangeRate { get; } // [Optional] [FloatType]
		/// <summary>
		/// The Clear flags sit next to their line lists; set a flag to drop existing lines of that
		/// kind instead of sending line edits.
		/// </summary>
		IQBBoolType ClearExpenseLines { get; } // [Optional] [BooleanType]
		IExpenseLineModList ExpenseLineModList { get; } // [$0/*] [ExpenseLineModList]
		IQBBoolType ClearItemLines { get; } // [Optional] [BooleanType]
		IORItemLineModList ORItemLineModList { get; } // [$0/*] [ORItemLineModList]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
