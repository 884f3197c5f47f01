/*
 * Text report row: a rowNumber and a string value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITextRow : IQBBase
	{
		IQBIntType rowNumber { get; }
		IQBStringType value { get; }
	}
}
