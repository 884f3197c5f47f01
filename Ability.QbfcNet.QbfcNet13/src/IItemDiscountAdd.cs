/*
 * Request to create a discount item with name, bar code, class, parent, description, tax code,
 * account and the ORDiscountRate member. ListID and EditSequence appear only on IItemDiscountMod.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountAdd : IQBBase
    {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBStringType ItemDesc { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORDiscountRate ORDiscountRate { get; }
        IQBBaseRef AccountRef { get; }
        IQBGUIDType ExternalGUID { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
