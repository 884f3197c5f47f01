/*
 * Modify request for a price level. It matches IPriceLevelAdd member for member, plus ListID and
 * EditSequence placed ahead of them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelMod : IQBBase
	{
		IQBIDType ListID
		{
			get;
		}

		IQBStringType EditSequence
		{
			get;
		}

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
