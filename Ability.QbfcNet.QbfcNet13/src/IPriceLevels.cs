/*
 * Two boolean preference flags: IsUsingPriceLevels and IsRoundingSalesPriceUp.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevels : IQBBase
	{
		IQBBoolType IsUsingPriceLevels
		{
			get;
		}

		IQBBoolType IsRoundingSalesPriceUp
		{
			get;
		}
	}
}
