/*
 * One estimate line as returned, with TxnLineID, OverrideUOMSetRef and DataExtRetList. It lacks
 * the OptionForPriceRuleConflict and OverrideItemAccountRef found on IEstimateLineAdd.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineRet : IQBBase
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
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef InventorySiteLocationRef { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		/// <summary>
		/// ORMarkupRate replaces the ORMarkupRatePriceLevel member of the add and modify lines.
		/// </summary>
		IORMarkupRate ORMarkupRate { get; }
		IQBStringType Other1 { get; }
		IQBStringType Other2 { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
