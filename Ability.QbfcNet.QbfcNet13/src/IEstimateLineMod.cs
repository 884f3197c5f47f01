/*
 * Change to one estimate line, identified by TxnLineID. It has IEstimateLineAdd's fields plus
 * OverrideUOMSetRef, minus OverrideItemAccountRef and DataExtList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineMod : IQBBase
	{
		IQBIDType TxnLineID { get; }
		IQBBaseRef ItemRef { get; }
		IQBStringType Desc { get; }
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IQBBaseRef OverrideUOMSetRef { get; }
		IORRate ORRate { get; }
		IQBBaseRef ClassRef { get; }
		IQBAmountType Amount { get; }
		IQBAmountType TaxAmount { get; }
		IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		/// <summary>
		/// Both request lines use ORMarkupRatePriceLevel, while the returned line exposes
		/// ORMarkupRate instead.
		/// </summary>
		IORMarkupRatePriceLevel ORMarkupRatePriceLevel { get; }
		IQBStringType Other1 { get; }
		IQBStringType Other2 { get; }
	}
}
