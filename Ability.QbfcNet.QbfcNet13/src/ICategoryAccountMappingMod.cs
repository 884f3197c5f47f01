namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify form of the category mapping; it holds accounts in an IMappingAccountList instead of an
  /// IQBBaseRefList.
  /// </summary>
  public interface ICategoryAccountMappingMod : IQBBase
  {
    IQBENMappingCategoryType MappingCategory { get;}
    IMappingAccountList MappingAccountList { get;}
    IQBAmountType Threshold { get;}
  }
}
