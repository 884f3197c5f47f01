/*
 * Mod form of IORSalesPurchase: sales-or-purchase or sales-and-purchase modifications, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesPurchaseMod : IQBBase {
        ISalesOrPurchaseMod SalesOrPurchaseMod {get;}
        ISalesAndPurchaseMod SalesAndPurchaseMod {get;}
        ENORSalesPurchaseMod ortype {get;}
    }
}
