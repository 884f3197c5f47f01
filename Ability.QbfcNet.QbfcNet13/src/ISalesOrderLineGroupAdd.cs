/*
 * Group line for a sales order add request, giving ItemGroupRef with Desc, quantity, unit,
 * inventory site references and DataExtList. Unlike the single-line add, it has no price, amount
 * or tax fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesOrderLineGroupAdd : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef ItemGroupRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Desc { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBQuanType Quantity { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType UnitOfMeasure { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBBaseRef InventorySiteLocationRef { get; }
		
		Ability.QbfcNet.QbfcNet13.IDataExtList DataExtList { get; }
	}
}
