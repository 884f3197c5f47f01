/*
 * Change to the 1099 Misc filing flag and its category account mapping list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IForm1099CategoryAccountMappingMod : IQBBase
	{
		IQBBoolType IsFiling1099Misc { get; }
		ICategoryAccountMappingModList CategoryAccountMappingModList { get; }
	}
}
