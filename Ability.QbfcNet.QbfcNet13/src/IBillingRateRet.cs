namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned billing rate: ListID, creation and modification times, EditSequence, Name, a
  /// BillingRateType enum, and the rate details in ORBillingRateRet.
  /// </summary>
  public interface IBillingRateRet : IQBBase
  {
    IQBIDType ListID { get;}
    IQBDateTimeType TimeCreated { get;}
    IQBDateTimeType TimeModified { get;}
    IQBStringType EditSequence { get;}
    IQBStringType Name { get;}
    IQBENBillingRateTypeType BillingRateType { get; }
    IORBillingRateRet ORBillingRateRet { get;}
  }
}
