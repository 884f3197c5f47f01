/*
 * Read-only fields of one sales order line in an add request. They run from ItemRef and quantity
 * through ORRatePriceLevel pricing, amounts, tax, inventory site and ORSerialLotNumber to Other1,
 * Other2 and DataExtList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderLineAdd : IQBBase
	{
		
		/// <summary>
		/// There is no TxnLineID here; ISalesOrderLineMod adds one, along with OverrideUOMSetRef.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IORRatePriceLevel ORRatePriceLevel { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType Amount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TaxAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteLocationRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IORSerialLotNumber ORSerialLotNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsManuallyClosed { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other1 { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other2 { get; }
		
		/// <summary>
		/// DataExtList is the add-side list. ISalesOrderLineRet exposes DataExtRetList instead, and
		/// ISalesOrderLineMod has neither.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IDataExtList DataExtList { get; }
	}
}
