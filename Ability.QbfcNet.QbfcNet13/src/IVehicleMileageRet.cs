/*
 * Returned mileage entry: IDs, timestamps and EditSequence, the vehicle, customer, item and class
 * references, trip dates, notes and billable status. It also holds odometer start and end
 * readings, total miles, and standard and billable rates with their amounts.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageRet : IQBBase
    {
        IQBIDType TxnID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBBaseRef VehicleRef { get; }
        IQBBaseRef CustomerRef { get; }
        IQBBaseRef ItemRef { get; }
        IQBBaseRef ClassRef { get; }
        IQBDateType TripStartDate { get; }
        IQBDateType TripEndDate { get; }
        /// <summary>
        /// OdometerStart, OdometerEnd and TotalMiles are three separate quantity members, each read
        /// on its own.
        /// </summary>
        IQBQuanType OdometerStart { get; }
        IQBQuanType OdometerEnd { get; }
        IQBQuanType TotalMiles { get; }
        IQBStringType Notes { get; }
        IQBENBillableStatusType BillableStatus { get; }
        /// <summary>
        /// Each rate is a price type and is followed by its amount, standard first and then
        /// billable.
        /// </summary>
        IQBPriceType StandardMileageRate { get; }
        IQBAmountType StandardMileageTotalAmount { get; }
        IQBPriceType BillableRate { get; }
        IQBAmountType BillableAmount { get; }
    }
}
