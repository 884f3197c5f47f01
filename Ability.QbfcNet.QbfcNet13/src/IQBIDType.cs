/*
 * String ID wrapper with a parallel set of UseMacro get, set and check methods.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBIDType : IQBBaseType<string>
	{
		string GetValueUseMacro();

		bool IsSetUseMacro();

		void SetValueUseMacro(string val);
	}
}
