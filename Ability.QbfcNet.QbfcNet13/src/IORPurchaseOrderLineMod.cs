/*
 * Modifies a purchase order line as either a single line or a line group, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPurchaseOrderLineMod : IQBBase {
        IPurchaseOrderLineMod PurchaseOrderLineMod {get;}
        IPurchaseOrderLineGroupMod PurchaseOrderLineGroupMod {get;}
        ENORPurchaseOrderLineMod ortype {get;}
    }
}
