/*
 * Double wrapper that reports its max and min bounds as strings.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBDoubleType : IQBBaseType<double>
	{
		string GetMaxValue();

		string GetMinValue();
	}
}
