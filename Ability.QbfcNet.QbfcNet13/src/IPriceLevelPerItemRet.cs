/*
 * Returned per-item price entry: an ItemRef with an ORORCustomPrice choice.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelPerItemRet : IQBBase
	{
		IQBBaseRef ItemRef
		{
			get;
		}

		IORORCustomPrice ORORCustomPrice
		{
			get;
		}
	}
}
