/*
 * Read-only shape of a returned sales receipt group line. It combines the group's own fields with
 * its member lines in SalesReceiptLineRetList and extension data in DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptLineGroupRet : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemGroupRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef OverrideUOMSetRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBoolType IsPrintItemsInGroup { get; }
		
		/// <summary>
		/// TotalAmount is only reported here, not computed by this interface. The group Mod
		/// interface has no such member, and no IsPrintItemsInGroup either.
		/// </summary>
		Ability.QbfcNet.QbfcNet13.IQBAmountType TotalAmount { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ServiceDate { get; }
		
		Ability.QbfcNet.QbfcNet13.ISalesReceiptLineRetList SalesReceiptLineRetList { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList { get; }
	}
}
