/*
 * Returned vehicle: ListID, TimeCreated, TimeModified and EditSequence, followed by the
 * IVehicleAdd members except IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IVehicleRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBStringType Desc { get; }
    }
}
