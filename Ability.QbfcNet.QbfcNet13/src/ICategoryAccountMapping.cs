namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Maps a MappingCategory enum to account references and a Threshold amount.
  /// </summary>
  public interface ICategoryAccountMapping : IQBBase
  {
    IQBENMappingCategoryType MappingCategory { get;}
    IQBBaseRefList AccountRefList { get;}
    IQBAmountType Threshold { get;}
  }
}
