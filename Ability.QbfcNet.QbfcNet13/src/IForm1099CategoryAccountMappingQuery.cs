/*
 * Mapping query that selects categories through one IENMappingCategoryList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IForm1099CategoryAccountMappingQuery : IQBBase
	{
		IENMappingCategoryList MappingCategoryList { get; }
	}
}
