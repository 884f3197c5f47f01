/*
 * Links one ItemRef to an ORPriceLevelPrice choice for that item.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelPerItem : IQBBase
	{
		IQBBaseRef ItemRef
		{
			get;
		}

		IORPriceLevelPrice ORPriceLevelPrice
		{
			get;
		}
	}
}
