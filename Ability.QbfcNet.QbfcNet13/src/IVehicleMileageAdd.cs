/*
 * Fields for adding a vehicle mileage entry: defMacro, and vehicle, customer, item and class
 * references. It also has trip start and end dates, an ORVehicleMileageAdd member, notes, billable
 * status and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageAdd : IQBBase
    {
        IQBStringType defMacro { get; }
        IQBBaseRef VehicleRef { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ItemRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBDateType TripStartDate { get; }
        IQBDateType TripEndDate { get; }
        IORVehicleMileageAdd ORVehicleMileageAdd { get; }
        IQBStringType Notes { get; }
        IQBENBillableStatusType BillableStatus { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
