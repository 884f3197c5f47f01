/*
 * Group line for a sales receipt add request, giving ItemGroupRef with Desc, quantity, unit,
 * ServiceDate, inventory site references and DataExtList. Compared with ISalesOrderLineGroupAdd,
 * ServiceDate is the only added member.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesReceiptLineGroupAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemGroupRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBDateType ServiceDate { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteLocationRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtList DataExtList { get; }
	}
}
