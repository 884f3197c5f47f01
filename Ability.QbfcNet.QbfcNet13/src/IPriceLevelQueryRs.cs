/*
 * Response whose only added payload is a PriceLevelRetList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelQueryRs : IResponse
	{
		IPriceLevelRetList PriceLevelRetList
		{
			get;
		}
	}
}
