/*
 * Exposes a returned item through twelve typed properties, one for each item kind from service to
 * group, with an ortype property alongside them.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORItemRet : IQBBase {
        IItemServiceRet ItemServiceRet {get;}
        IItemNonInventoryRet ItemNonInventoryRet {get;}
        IItemOtherChargeRet ItemOtherChargeRet {get;}
        IItemInventoryRet ItemInventoryRet {get;}
        IItemInventoryAssemblyRet ItemInventoryAssemblyRet {get;}
        IItemFixedAssetRet ItemFixedAssetRet {get;}
        IItemSubtotalRet ItemSubtotalRet {get;}
        IItemDiscountRet ItemDiscountRet {get;}
        IItemPaymentRet ItemPaymentRet {get;}
        IItemSalesTaxRet ItemSalesTaxRet {get;}
        IItemSalesTaxGroupRet ItemSalesTaxGroupRet {get;}
        IItemGroupRet ItemGroupRet {get;}
        /// <summary>
        /// ENORItemRet is the only member here that is not an item type, so it is the one place to
        /// read which of the twelve kinds a caller has in hand.
        /// </summary>
        ENORItemRet ortype {get;}
    }
}
