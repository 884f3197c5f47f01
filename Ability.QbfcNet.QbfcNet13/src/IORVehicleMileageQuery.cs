/*
 * Queries vehicle mileage by a list of transaction IDs or by a VehicleMileageFilter, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORVehicleMileageQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        IVehicleMileageFilter VehicleMileageFilter {get;}
        ENORVehicleMileageQuery ortype {get;}
    }
}
