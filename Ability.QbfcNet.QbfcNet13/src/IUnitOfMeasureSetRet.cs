/*
 * Returned unit-of-measure set: ListID, TimeCreated, TimeModified and EditSequence. These are
 * followed by every IUnitOfMeasureSetAdd member except IncludeRetElementList, in the same order.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUnitOfMeasureSetRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBENUnitOfMeasureTypeType UnitOfMeasureType { get; }
        IBaseUnit BaseUnit { get; }
        IRelatedUnitList RelatedUnitList { get; }
        IDefaultUnitList DefaultUnitList { get; }
    }
}
