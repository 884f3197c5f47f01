/*
 * Filter that pairs a RefNumber string wrapper with a MatchCriterion enum wrapper.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRefNumberFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBENMatchCriterionType MatchCriterion { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType RefNumber { get; }
	}
}
