/*
 * Edit request for a discount item identified by ListID and EditSequence, with the
 * IItemDiscountAdd fields except ExternalGUID.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemDiscountMod : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBBaseRef ParentRef { get; }
        IQBStringType ItemDesc { get; }
        IQBBaseRef SalesTaxCodeRef { get; }
        IORDiscountRate ORDiscountRate { get; }
        IQBBaseRef AccountRef { get; }
        /// <summary>
        /// Appears only on the edit request, beside AccountRef.
        /// </summary>
        IQBBoolType ApplyAccountRefToExistingTxns { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
