/*
 * Mileage filter holding a result cap and an ORDateRangeFilter, the same pair as
 * ITransferTxnFilter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMileageFilter : IQBBase
    {
        IQBIntType MaxReturned { get; }
        IORDateRangeFilter ORDateRangeFilter { get; }
    }
}
