namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Ties an ItemRef to an ORBillingRateItem; IBillingRatePerItemRet is its returned counterpart.
  /// </summary>
  public interface IBillingRatePerItem : IQBBase
  {
    IQBBaseRef ItemRef { get;}
    IORBillingRateItem ORBillingRateItem { get;}
  }
}
