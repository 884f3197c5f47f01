/*
 * Fields for modifying a vehicle: the IVehicleAdd members in the same order, preceded by ListID
 * and EditSequence.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleMod : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBStringType Desc { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
