/*
 * Records vehicle mileage as either odometer start and end readings or total miles, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORVehicleMileageAdd : IQBBase {
        IOdometerReadingAdd OdometerReadingAdd {get;}
        IQBQuanType TotalMiles {get;}
        ENORVehicleMileageAdd ortype {get;}
    }
}
