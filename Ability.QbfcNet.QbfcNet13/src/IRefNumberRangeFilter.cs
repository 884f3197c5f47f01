/*
 * Filter that bounds reference numbers by FromRefNumber and ToRefNumber string wrappers.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRefNumberRangeFilter : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType FromRefNumber { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType ToRefNumber { get; }
	}
}
