/*
 * Returns a purchase order line as either a single line or a line group, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPurchaseOrderLineRet : IQBBase {
        IPurchaseOrderLineRet PurchaseOrderLineRet {get;}
        IPurchaseOrderLineGroupRet PurchaseOrderLineGroupRet {get;}
        ENORPurchaseOrderLineRet ortype {get;}
    }
}
