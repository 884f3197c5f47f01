using Interop.QBFC13;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// A single memo line; ItemRef is the only required field.
    /// </summary>
    public interface ICreditMemoLineAdd : IQBBase // CreditMemoLineAdd
    {
		IQBStringType defMacro { get; } // [Required] [String255]
		IQBBaseRef ItemRef { get; } // [Required] [ORItemRef]
		IQBStringType Desc { get; } // [Optional] [String4095]
		IQBQuanType Quantity { get; } // [Optional] [QuanType]
		IQBStringType UnitOfMeasure { get; } // [Optional] [String31]
		/// <summary>
		/// At most one rate or price level choice may be given.
		/// </summary>
		IORRatePriceLevel ORRatePriceLevel { get; } // [$0/1] [ORRatePriceLevel]
		IQBBaseRef ClassRef { get; } // [Optional] [ORClassRef]
		IQBAmountType Amount { get; } // [Optional] [AmountType]
		IQBAmountType TaxAmount { get; } // [Optional] [AmountType]
		IQBBaseRef InventorySiteRef { get; } // [Optional] [ORInventorySiteRef]
		IQBBaseRef InventorySiteLocationRef { get; } // [Optional] [ORInventorySiteLocationRef]
		IORSerialLotNumber ORSerialLotNumber { get; } // [$0/1] [ORSerialLotNumber]
		IQBDateType ServiceDate { get; } // [Optional] [DateType] Default=Current date
		IQBBaseRef SalesTaxCodeRef { get; } // [Optional] [ORSalesTaxCodeRef]
		/// <summary>
		/// Defaults to false when omitted.
		/// </summary>
		IQBBoolType IsTaxable { get; } // [Optional] [BooleanType] Default=false
		IQBBaseRef OverrideItemAccountRef { get; } // [Optional] [ORAccountRef]
		IQBStringType Other1 { get; } // [Optional] [String15]
		IQBStringType Other2 { get; } // [Optional] [String15]
		/// <summary>
		/// This member is marked deprecated.
		/// </summary>
		ICreditCardTxnInfo CreditCardTxnInfo { get; } // [Optional] [CreditCardTxnInfo] Deprecated
		IDataExtList DataExtList { get; } // [$0/*] [DataExtList]
    }
}
