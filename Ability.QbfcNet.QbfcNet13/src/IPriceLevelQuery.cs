/*
 * Price level query pairing ORPriceLevelQuery with an IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelQuery : IQBBase
	{
		IORPriceLevelQuery ORPriceLevelQuery
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
