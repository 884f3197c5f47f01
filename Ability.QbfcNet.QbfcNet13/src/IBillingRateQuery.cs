namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Billing rate query request; unlike the bill and check queries here, it is not an IIteratorRq.
  /// </summary>
  public interface IBillingRateQuery : IQBBase
  {
    IORBillingRateQuery ORBillingRateQuery { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
