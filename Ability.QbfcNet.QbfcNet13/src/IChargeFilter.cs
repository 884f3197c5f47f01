namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Charge query filter: count cap, date range, entity, account and reference-number filters, and
  /// a PaidStatus enum.
  /// </summary>
  public interface IChargeFilter : IQBBase
  {
    IQBIntType MaxReturned { get; }
    IORDateRangeFilter ORDateRangeFilter { get;}
    IEntityFilter EntityFilter { get;}
    IAccountFilter AccountFilter { get;}
    IORRefNumberFilter ORRefNumberFilter { get;}
    IQBENPaidStatusType PaidStatus { get; }
  }
}
