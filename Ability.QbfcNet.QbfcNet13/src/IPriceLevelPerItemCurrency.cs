/*
 * Groups a PriceLevelPerItemList under a single CurrencyRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelPerItemCurrency : IQBBase
	{
		IPriceLevelPerItemList PriceLevelPerItemList
		{
			get;
		}

		IQBBaseRef CurrencyRef
		{
			get;
		}
	}
}
