/*
 * Request to create a fixed asset item. It covers purchase details, the asset account, sales info,
 * and descriptive fields such as location, serial number and warranty date. It also holds a cost
 * basis with year-end depreciation and book value amounts.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetAdd : IQBBase
    {
        IQBStringType Name { get; }
        IBarCode BarCode { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBENAcquiredAsType AcquiredAs { get; }
        IQBStringType PurchaseDesc { get; }
        IQBDateType PurchaseDate { get; }
        IQBPriceType PurchaseCost { get; }
        IQBStringType VendorOrPayeeName { get; }
        IQBBaseRef AssetAccountRef { get; }
        /// <summary>
        /// IItemFixedAssetMod uses FixedAssetSalesInfoMod instead, while the return interface keeps
        /// IFixedAssetSalesInfo.
        /// </summary>
        IFixedAssetSalesInfo FixedAssetSalesInfo { get; }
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
        IQBGUIDType ExternalGUID { get; }
        IBSTRList IncludeRetElementList { get; }
    }
}
