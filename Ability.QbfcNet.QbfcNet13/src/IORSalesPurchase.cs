/*
 * Describes item use as either sales-or-purchase or sales-and-purchase, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesPurchase : IQBBase {
        ISalesOrPurchase SalesOrPurchase {get;}
        ISalesAndPurchase SalesAndPurchase {get;}
        ENORSalesPurchase ortype {get;}
    }
}
