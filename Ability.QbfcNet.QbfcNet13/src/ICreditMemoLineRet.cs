using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Returned line; ItemRef is optional while Desc and Quantity are always present.
    /// </summary>
    public interface ICreditMemoLineRet : IQBBase // CreditMemoLineRet
    {
		IQBIDType TxnLineID { get; } // [Required] [IDType]
		IQBBaseRef ItemRef { get; } // [Optional] [ORItemRef]
		IQBStringType Desc { get; } // [Required] [String4095]
		IQBQuanType Quantity { get; } // [Required] [QuanType]
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		IQBBaseRef OverrideUOMSetRef { get; } // [Optional] [ORUOMSetRef]
		/// <summary>
		/// Returns ORRate rather than the rate or price level choice used on add.
		/// </summary>
		IORRate ORRate { get; } // [$0/1] [ORRate]
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBAmountType Amount { get; } // [Optional] [AmountType]
		IQBAmountType TaxAmount { get; } // [Optional] [AmountType]
		IQBBaseRef InventorySiteRef { get; } // [Optional] [ORInventorySiteRef]
		IQBBaseRef InventorySiteLocationRef { get; } // [Optional] [ORInventorySiteLocationRef]
		IORSerialLotNumber ORSerialLotNumber { get; } // [$0/1] [ORSerialLotNumber]
		IQBDateType ServiceDate { get; } // [Required] [DateType] Default=Current date - instruction via Preferences > Sales & Customers
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef]
		IQBBoolType IsTaxable { get; } // [Required] [BooleanType]
		IQBStringType Other1 { get; } // [Optional] [String15]
		IQBStringType Other2 { get; } // [Optional] [String15]
		/// <summary>
		/// This member is marked deprecated.
		/// </summary>
		ICreditCardTxnInfo CreditCardTxnInfo { get; } // [Optional] [CreditCardTxnInfo] Deprecated
		IDataExtRetList DataExtRetList { get; } // [$0/*] [DataExtRetList]
    }
}
