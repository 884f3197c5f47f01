namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response carrying the matched billing rates in BillingRateRetList.
  /// </summary>
  public interface IBillingRateQueryRs : IResponse
  {
    IBillingRateRetList BillingRateRetList { get;}
  }
}
