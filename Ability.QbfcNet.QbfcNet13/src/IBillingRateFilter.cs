namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Billing rate query filter: a MaxReturned count, a modified-date range, a name filter and an
  /// item reference.
  /// </summary>
  public interface IBillingRateFilter : IQBBase
  {
    IQBIntType MaxReturned { get; }
    IQBDateTimeType FromModifiedDate { get; }
    IQBDateTimeType ToModifiedDate { get; }
    IORNameFilter ORNameFilter { get; }
    IQBBaseRef ItemRef { get; }
  }
}
