/*
 * Fields for adding a vehicle: name, active flag, Desc and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleAdd : IQBBase
    {
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBStringType Desc { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
