/*
 * Returned mapping: the filing flag and a non-Mod CategoryAccountMappingList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IForm1099CategoryAccountMappingRet : IQBBase
	{
		IQBBoolType IsFiling1099Misc { get; }
		ICategoryAccountMappingList CategoryAccountMappingList { get; }
	}
}
