/*
 * Sale details for a fixed asset: description, date, price and expense.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IFixedAssetSalesInfo : IQBBase
	{
		IQBStringType SalesDesc { get; }
		IQBDateType SalesDate { get; }
		IQBPriceType SalesPrice { get; }
		IQBPriceType SalesExpense { get; }
	}
}
