/*
 * Filter for to-do list queries, combining a result cap, active and done status, a modified-date
 * window and ORNameFilter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IToDoListFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IQBENActiveStatusType ActiveStatus { get; }
        IQBDateTimeType FromModifiedDate { get; }
        IQBDateTimeType ToModifiedDate { get; }
        IORNameFilter ORNameFilter { get; }
        IQBENDoneStatusType DoneStatus { get; }
    }
}
