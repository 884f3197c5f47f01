/*
 * Returned group line. It adds IsPrintItemsInGroup and TotalAmount to the group fields, holds its
 * lines in EstimateLineRetList, and holds custom data in DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEstimateLineGroupRet : IQBBase
	{
		IQBIDType TxnLineID { get; }
		IQBBaseRef ItemGroupRef { get; }
		IQBStringType Desc { get; }
		IQBQuanType Quantity { get; }
		IQBStringType UnitOfMeasure { get; }
		IQBBaseRef OverrideUOMSetRef { get; }
		IQBBoolType IsPrintItemsInGroup { get; }
		IQBAmountType TotalAmount { get; }
		IEstimateLineRetList EstimateLineRetList { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
