/*
 * One expense line to add: account, amounts, memo, customer, class, tax code, billable status,
 * sales rep and custom data, with defMacro first.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IExpenseLineAdd : IQBBase
	{
		IQBStringType defMacro { get; }
		IQBBaseRef AccountRef { get; }
		IQBAmountType Amount { get; }
		IQBAmountType TaxAmount { get; }
		IQBStringType Memo { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBENBillableStatusType BillableStatus { get; }
		IQBBaseRef SalesRepRef { get; }
		IDataExtList DataExtList { get; }
	}
}
