/*
 * Defines a price level as either a fixed percentage or a per-item currency setting, with ortype
 * alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPriceLevel : IQBBase {
        IQBPercentType PriceLevelFixedPercentage {get;}
        IPriceLevelPerItemCurrency PriceLevelPerItemCurrency {get;}
        ENORPriceLevel ortype {get;}
    }
}
