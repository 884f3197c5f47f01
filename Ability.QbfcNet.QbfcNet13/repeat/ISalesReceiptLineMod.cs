/*
 * Read-only field wrappers for one sales receipt line in a modify request. Each property returns a
 * typed wrapper such as IQBStringType, IQBAmountType or IQBBaseRef rather than a raw value, so
 * callers work through that wrapper's own members.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptLineMod : IQBBase
	{
		
		/// <summary>
		/// TxnLineID and OverrideUOMSetRef are what this interface has beyond ISalesReceiptLineAdd.
		/// It lacks that interface's defMacro, IsTaxable, CreditCardTxnInfo and DataExtList.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef OverrideUOMSetRef { get; }
		
		/// <summary>
		/// ORRatePriceLevel matches the Add line interfaces, while the Ret line interfaces expose
		/// ORRate instead.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IORRatePriceLevel ORRatePriceLevel { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType Amount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBAmountType TaxAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteLocationRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IORSerialLotNumber ORSerialLotNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ServiceDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesTaxCodeRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef OverrideItemAccountRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other1 { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Other2 { get; }
	}
}
