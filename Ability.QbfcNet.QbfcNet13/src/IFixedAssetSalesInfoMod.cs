/*
 * Modify counterpart of IFixedAssetSalesInfo, with the same four members in the same order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IFixedAssetSalesInfoMod : IQBBase
	{
		IQBStringType SalesDesc { get; }
		IQBDateType SalesDate { get; }
		IQBPriceType SalesPrice { get; }
		IQBPriceType SalesExpense { get; }
	}
}
