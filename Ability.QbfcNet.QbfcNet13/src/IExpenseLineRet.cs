/*
 * Expense line as returned: TxnLineID plus the same fields as IExpenseLineMod, followed by custom
 * data in DataExtRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IExpenseLineRet : IQBBase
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
		IDataExtRetList DataExtRetList { get; }
	}
}
