/*
 * Rate with its EffectiveDate; same two members as IRateHistory.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRateEntry : IQBBase
	{
		IQBPriceType Rate
		{
			get;
		}

		IQBDateType EffectiveDate
		{
			get;
		}
	}
}
