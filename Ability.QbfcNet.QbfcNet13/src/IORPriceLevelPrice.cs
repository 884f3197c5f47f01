/*
 * Sets a price level price as either a custom price or a price level adjustment, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPriceLevelPrice : IQBBase {
        IORCustomPrice ORCustomPrice {get;}
        IPriceLevelAdjustment PriceLevelAdjustment {get;}
        ENORPriceLevelPrice ortype {get;}
    }
}
