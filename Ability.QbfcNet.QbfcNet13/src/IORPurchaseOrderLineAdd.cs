/*
 * Adds a purchase order line as either a single line or a line group, with ortype of the matching
 * enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPurchaseOrderLineAdd : IQBBase {
        IPurchaseOrderLineAdd PurchaseOrderLineAdd {get;}
        IPurchaseOrderLineGroupAdd PurchaseOrderLineGroupAdd {get;}
        ENORPurchaseOrderLineAdd ortype {get;}
    }
}
