/*
 * Rate with its EffectiveDate; same two members as IRateEntry.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRateHistory : IQBBase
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
