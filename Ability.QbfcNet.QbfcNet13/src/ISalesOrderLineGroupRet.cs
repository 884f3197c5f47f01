/*
 * Returned sales order group line with its own identifiers and quantity fields,
 * IsPrintItemsInGroup, TotalAmount, member lines in SalesOrderLineRetList, and DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderLineGroupRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemGroupRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef OverrideUOMSetRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsPrintItemsInGroup { get; }
		
		/// <summary>
		/// Unlike ISalesReceiptLineGroupRet, this group line has no ServiceDate.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.ISalesOrderLineRetList SalesOrderLineRetList { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList { get; }
	}
}
