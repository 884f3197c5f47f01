/*
 * Identifies which of twelve returned item kinds a value carries, numbered 1 to 12 after orirNA at
 * 0, each with a Description naming the matching Ret type.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies item, returned data.
    /// </summary>
    public enum ENORItemRet : int
    {
        [Description("NA")]
        orirNA = 0,

        [Description("ItemServiceRet")]
        orirItemServiceRet = 1,

        [Description("ItemNonInventoryRet")]
        orirItemNonInventoryRet = 2,

        [Description("ItemOtherChargeRet")]
        orirItemOtherChargeRet = 3,

        [Description("ItemInventoryRet")]
        orirItemInventoryRet = 4,

        [Description("ItemInventoryAssemblyRet")]
        orirItemInventoryAssemblyRet = 5,

        [Description("ItemFixedAssetRet")]
        orirItemFixedAssetRet = 6,

        [Description("ItemSubtotalRet")]
        orirItemSubtotalRet = 7,

        [Description("ItemDiscountRet")]
        orirItemDiscountRet = 8,

        [Description("ItemPaymentRet")]
        orirItemPaymentRet = 9,

        [Description("ItemSalesTaxRet")]
        orirItemSalesTaxRet = 10,

        [Description("ItemSalesTaxGroupRet")]
        orirItemSalesTaxGroupRet = 11,

        /// <summary>
        /// orirItemGroupRet is the last member at 12. The order differs from ENListType, where
        /// ItemGroup is 9 and ItemService is 17 against 1 here, so integers from one of these enums
        /// cannot be cast to the other.
        /// </summary>
        [Description("ItemGroupRet")]
        orirItemGroupRet = 12,
    }
}
