/*
 * Edit request for a fixed asset item identified by ListID and EditSequence. It repeats each
 * IItemFixedAssetAdd field except ExternalGUID, and its sales info uses the separate
 * IFixedAssetSalesInfoMod type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetMod : IQBBase
    {
        IQBIDType ListID { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBENAcquiredAsType AcquiredAs { get; }
        IQBStringType PurchaseDesc { get; }
        IQBDateType PurchaseDate { get; }
        /// <summary>
        /// PurchaseCost uses IQBPriceType, unlike CostBasis and the year-end figures, which use
        /// IQBAmountType.
        /// </summary>
        IQBPriceType PurchaseCost { get; }
        IQBStringType VendorOrPayeeName { get; }
        IQBBaseRef AssetAccountRef { get; }
        IFixedAssetSalesInfoMod FixedAssetSalesInfoMod { get; }
        IQBStringType AssetDesc { get; }
        IQBStringType Location { get; }
        IQBStringType PONumber { get; }
        IQBStringType SerialNumber { get; }
        IQBDateType WarrantyExpDate { get; }
        IQBStringType Notes { get; }
        IQBStringType AssetNumber { get; }
        IQBAmountType CostBasis { get; }
        IQBAmountType YearEndAccumulatedDepreciation { get; }
        IQBAmountType YearEndBookValue { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
