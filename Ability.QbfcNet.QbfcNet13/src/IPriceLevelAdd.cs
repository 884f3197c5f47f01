/*
 * Add request for a price level: Name, IsActive, an ORPriceLevel choice and an
 * IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelAdd : IQBBase
	{
		IQBStringType Name
		{
			get;
		}

		IQBBoolType IsActive
		{
			get;
		}

		IORPriceLevel ORPriceLevel
		{
			get;
		}

		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
