/*
 * Mileage query request, an IIteratorRq with ORVehicleMileageQuery and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageQuery : IIteratorRq, IQBBase
    {
        IORVehicleMileageQuery ORVehicleMileageQuery { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
