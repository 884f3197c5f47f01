namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add request for a billing rate: Name, the ORBillingRate member and IncludeRetElementList.
  /// </summary>
  public interface IBillingRateAdd : IQBBase
  {
    IQBStringType Name { get; }
    IORBillingRate ORBillingRate { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
