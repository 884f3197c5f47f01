namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Build assembly query filter: count cap, date range, item, reference number and PendingStatus.
  /// </summary>
  public interface IBuildAssemblyFilter : IQBBase
  {
    IQBIntType MaxReturned { get; }
    IORDateRangeFilter ORDateRangeFilter { get;}
    IItemFilter ItemFilter { get;}
    IORRefNumberFilter ORRefNumberFilter { get;}
    IQBENPendingStatusType PendingStatus { get; }
  }
}
