/*
 * Narrows site queries by active status, a modified-date window and a name filter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IInventorySiteFilter : IQBBase
    {
        IQBENActiveStatusType ActiveStatus { get; }
        IQBDateTimeType FromModifiedDate { get; }
        IQBDateTimeType ToModifiedDate { get; }
        IORNameFilter ORNameFilter { get; }
    }
}
