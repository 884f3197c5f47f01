/*
 * Change to one expense line with a TxnLineID. It has the add line's fields except defMacro and
 * DataExtList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IExpenseLineMod : IQBBase
	{
		IQBIDType TxnLineID { get; }
		IQBBaseRef AccountRef { get; }
		IQBAmountType Amount { get; }
		IQBAmountType TaxAmount { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBENBillableStatusType BillableStatus { get; }
		IQBBaseRef SalesRepRef { get; }
	}
}
