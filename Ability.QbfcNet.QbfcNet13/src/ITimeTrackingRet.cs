/*
 * Read-only view of one returned time-tracking record. It carries identifiers, timestamps and
 * EditSequence, and references to the entity, customer, service item, class and payroll wage item.
 * It also holds rate, duration, notes, billing flags and an ExternalGUID, each exposed as a typed
 * wrapper rather than a raw value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface ITimeTrackingRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBIntType TxnNumber { get; }
        IQBDateType TxnDate { get; }
        IQBBaseRef EntityRef { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ItemServiceRef { get; }
        IQBPriceType Rate { get; }
        IQBTimeIntervalType Duration { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef PayrollItemWageRef { get; }
        IQBStringType Notes { get; }
        IQBENBillableStatusType BillableStatus { get; }
        IQBGUIDType ExternalGUID { get; }
        IQBBoolType IsBillable { get; }
        IQBBoolType IsBilled { get; }
    }
}
