/*
 * One estimate line to add: item, description, quantity and unit, rate choice, class, amounts,
 * site and location, tax code, markup or price level, and custom data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineAdd : IQBBase
	{
		IQBBaseRef ItemRef { get; }
		IQBStringType Desc { get; }
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IORRate ORRate { get; }
		IQBBaseRef ClassRef { get; }
		IQBAmountType Amount { get; }
		IQBAmountType TaxAmount { get; }
		IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get; }
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IORMarkupRatePriceLevel ORMarkupRatePriceLevel { get; }
		/// <summary>
		/// OverrideItemAccountRef exists only on this add line, not on IEstimateLineMod or
		/// IEstimateLineRet.
		/// </summary>
		IQBBaseRef OverrideItemAccountRef { get; }
		IQBStringType Other1 { get; }
		IQBStringType Other2 { get; }
		IDataExtList DataExtList { get; }
	}
}
