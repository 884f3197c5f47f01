/*
 * Read-only view of a group line in a sales receipt modify request, identified by TxnLineID; its
 * member lines are reached through SalesReceiptLineModList, and it has no Desc member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptLineGroupMod : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBIDType TxnLineID { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemGroupRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef OverrideUOMSetRef { get; }
		
		Ability.QbfcNet.QbfcNet13.ISalesReceiptLineModList SalesReceiptLineModList { get; }
	}
}
