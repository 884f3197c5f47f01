using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Line edit; TxnLineID selects the line and every other field is optional.
    /// </summary>
    public interface ICreditMemoLineMod : IQBBase // CreditMemoLineMod
    {
		IQBIDType TxnLineID { get; } // [Required] [IDType]
		IQBBaseRef ItemRef { get; } // [Optional] [ORItemRef]
		IQBStringType Desc { get; } // [Optional] [String4095]
		IQBQuanType Quantity { get; } // [Optional] [QuanType]
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		IQBBaseRef OverrideUOMSetRef { get; } // [Optional] [ORUOMSetRef]
		IORRatePriceLevel ORRatePriceLevel { get; } // [$0/1] [ORRatePriceLevel]
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBAmountType Amount { get; } // [Optional] [AmountType]
		IQBAmountType TaxAmount { get; } // [Optional] [AmountType]
		IQBBaseRef InventorySiteRef { get; } // [Optional] [ORInventorySiteRef]
		IQBBaseRef InventorySiteLocationRef { get; } // [Optional] [ORInventorySiteLocationRef]
		IORSerialLotNumber ORSerialLotNumber { get; } // [$0/1] [ORSerialLotNumber]
		IQBDateType ServiceDate { get; } // [Optional] [DateType] Default=Current date - instruction via Preferences > Sales & Customers
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef]
		IQBBaseRef OverrideItemAccountRef { get; } // [Optional] [ORAccountRef]
		IQBStringType Other1 { get; } // [Optional] [String15]
		IQBStringType Other2 { get; } // [Optional] [String15]
	}
}
