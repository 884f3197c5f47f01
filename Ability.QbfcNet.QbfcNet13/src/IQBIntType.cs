/*
 * Int wrapper that reports its max and min bounds as strings.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBIntType : IQBBaseType<int>
	{
		string GetMaxValue();

		string GetMinValue();
	}
}
