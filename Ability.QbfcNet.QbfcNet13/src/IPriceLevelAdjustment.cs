/*
 * Pairs an AdjustPercentage with an AdjustRelativeTo enum value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelAdjustment : IQBBase
	{
		IQBPercentType AdjustPercentage
		{
			get;
		}

		IQBENAdjustRelativeToType AdjustRelativeTo
		{
			get;
		}
	}
}
