using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Returned group line; TotalAmount is optional while most other fields are required.
    /// </summary>
    public interface ICreditMemoLineGroupRet : IQBBase // CreditMemoLineGroupRet
    {
		IQBIDType TxnLineID { get; } // [Required] [IDType]
		IQBBaseRef ItemGroupRef { get; } // [Required] [ORItemGroupRef]
		IQBStringType Desc { get; } // [Required] [String4095]
		IQBQuanType Quantity { get; } // [Required] [QuanType]
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		IQBBaseRef OverrideUOMSetRef { get; } // [Optional] [ORUOMSetRef]
		IQBBoolType IsPrintItemsInGroup { get; } // [Required] [BooleanType]
		IQBAmountType TotalAmount { get; } // [Optional] [AmountType]
		IQBDateType ServiceDate { get; } // [Required] [DateType] Default=Current date
		/// <summary>
		/// The group's component lines.
		/// </summary>
		ICreditMemoLineRetList CreditMemoLineRetList { get; } // [$0/*] [CreditMemoLineRetList]
		IDataExtRetList DataExtRetList { get; } // [$0/*] [DataExtRetList]
    }
}
