/*
 * Fields for adding a unit-of-measure set: name, active flag, type, a base unit, related units,
 * default units and IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IUnitOfMeasureSetAdd : IQBBase
    {
        IQBStringType Name { get; }
        IQBBoolType IsActive { get; }
        IQBENUnitOfMeasureTypeType UnitOfMeasureType { get; }
        IBaseUnit BaseUnit { get; }
        IRelatedUnitList RelatedUnitList { get; }
        IDefaultUnitList DefaultUnitList { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
