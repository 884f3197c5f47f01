/*
 * Fixed asset item as read back. It has the add fields except IncludeRetElementList, with
 * BarCodeValue as a string in place of IBarCode. It also adds ListID, TimeCreated, TimeModified,
 * EditSequence and DataExtRetList. Unlike IItemDiscountRet, it has no FullName, ParentRef or
 * Sublevel.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public interface IItemFixedAssetRet : IQBBase
    {
        IQBIDType ListID { get; }
        IQBDateTimeType TimeCreated { get; }
        IQBDateTimeType TimeModified { get; }
        IQBStringType EditSequence { get; }
        IQBStringType Name { get; }
        IQBStringType BarCodeValue { get; }
        IQBBoolType IsActive { get; }
        IQBBaseRef ClassRef { get; }
        IQBENAcquiredAsType AcquiredAs { get; }
        IQBStringType PurchaseDesc { get; }
        IQBDateType PurchaseDate { get; }
        IQBPriceType PurchaseCost { get; }
        IQBStringType VendorOrPayeeName { get; }
        IQBBaseRef AssetAccountRef { get; }
        /// <summary>
        /// Uses the same IFixedAssetSalesInfo type as the add request, not the edit request's
        /// IFixedAssetSalesInfoMod.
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
        IDataExtRetList DataExtRetList { get; }
    }
}
