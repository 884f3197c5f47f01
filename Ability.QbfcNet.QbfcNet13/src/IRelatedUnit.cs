/*
 * Unit entry with Name and Abbreviation strings and a ConversionRatio typed as IQBPriceType.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRelatedUnit : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Name { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBStringType Abbreviation { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBPriceType ConversionRatio { get; }
	}
}
