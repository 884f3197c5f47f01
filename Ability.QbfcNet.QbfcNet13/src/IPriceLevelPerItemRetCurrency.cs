/*
 * Groups returned per-item price entries under a single CurrencyRef.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelPerItemRetCurrency : IQBBase
	{
		IPriceLevelPerItemRetList PriceLevelPerItemRetList
		{
			get;
		}

		IQBBaseRef CurrencyRef
		{
			get;
		}
	}
}
