/*
 * Filter settings for time-tracking queries: a MaxReturned cap, an ORDateRangeFilter and a
 * TimeTrackingEntityFilter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITimeTrackingTxnFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
        ITimeTrackingEntityFilter TimeTrackingEntityFilter { get; }
    }
}
