/*
 * Enumerates thirty list kinds as int-backed values from 0 to 29, and each carries a
 * System.ComponentModel Description whose text is the member name without its lt prefix. Every
 * value is written out, so moving a member in the source keeps its number, while changing a number
 * changes what a stored or cast int maps to.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Specifies list type.
    /// </summary>
    public enum ENListType : int
    {
        /// <summary>
        /// With no separate NA member, ltAccount doubles as the default: an unassigned ENListType
        /// field or default(ENListType) holds 0, which is ltAccount.
        /// </summary>
        [Description("Account")]
        ltAccount = 0,

        [Description("Class")]
        ltClass = 1,

        [Description("Customer")]
        ltCustomer = 2,

        [Description("CustomerMsg")]
        ltCustomerMsg = 3,

        [Description("CustomerType")]
        ltCustomerType = 4,

        [Description("DateDrivenTerms")]
        ltDateDrivenTerms = 5,

        [Description("Employee")]
        ltEmployee = 6,

        [Description("ItemDiscount")]
        ltItemDiscount = 7,

        [Description("ItemFixedAsset")]
        ltItemFixedAsset = 8,

        [Description("ItemGroup")]
        ltItemGroup = 9,

        /// <summary>
        /// Description strings match the member names after the prefix, so ltItemInventory reads as
        /// ItemInventory; renaming a member without also changing its Description leaves the two
        /// different.
        /// </summary>
        [Description("ItemInventory")]
        ltItemInventory = 10,

        [Description("ItemInventoryAssembly")]
        ltItemInventoryAssembly = 11,

        [Description("ItemNonInventory")]
        ltItemNonInventory = 12,

        [Description("ItemOtherCharge")]
        ltItemOtherCharge = 13,

        [Description("ItemPayment")]
        ltItemPayment = 14,

        [Description("ItemSalesTax")]
        ltItemSalesTax = 15,

        [Description("ItemSalesTaxGroup")]
        ltItemSalesTaxGroup = 16,

        [Description("ItemService")]
        ltItemService = 17,

        [Description("ItemSubtotal")]
        ltItemSubtotal = 18,

        [Description("JobType")]
        ltJobType = 19,

        [Description("OtherName")]
        ltOtherName = 20,

        [Description("PaymentMethod")]
        ltPaymentMethod = 21,

        [Description("PriceLevel")]
        ltPriceLevel = 22,

        [Description("SalesRep")]
        ltSalesRep = 23,

        [Description("SalesTaxCode")]
        ltSalesTaxCode = 24,

        [Description("ShipMethod")]
        ltShipMethod = 25,

        [Description("StandardTerms")]
        ltStandardTerms = 26,

        [Description("ToDo")]
        ltToDo = 27,

        [Description("Vendor")]
        ltVendor = 28,

        [Description("VendorType")]
        ltVendorType = 29,
    }
}
