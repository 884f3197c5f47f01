namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned per-item rate: the ItemRef plus an ORORCustomRate member.
  /// </summary>
  public interface IBillingRatePerItemRet : IQBBase
  {
    IQBBaseRef ItemRef { get;}
    IORORCustomRate ORORCustomRate { get;}
  }
}
