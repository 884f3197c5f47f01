using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// TxnID plus the current EditSequence are required; a stale EditSequence causes the update to
    /// be rejected.
    /// </summary>
    public interface ICreditCardCreditMod : IQBBase // CreditCardCreditMod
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
		/// Set a Clear flag to remove every existing line of that kind.
		/// </summary>
		IQBBoolType ClearExpenseLines { get; } // [Optional] [BooleanType]
		IExpenseLineModList ExpenseLineModList { get; } // [$0/*] [ExpenseLineModList]
		IQBBoolType ClearItemLines { get; } // [Optional] [BooleanType]
		IORItemLineModList ORItemLineModList { get; } // [$0/*] [ORItemLineModList]
		IBSTRList IncludeRetElementList { get; } // [$0/*] [BSTRList]
    }
}
