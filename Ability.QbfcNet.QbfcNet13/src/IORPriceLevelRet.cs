/*
 * Returned form of a price level: either a fixed percentage or a per-item currency block of the
 * Ret kind, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPriceLevelRet : IQBBase {
        IQBPercentType PriceLevelFixedPercentage {get;}
        IPriceLevelPerItemRetCurrency PriceLevelPerItemRetCurrency {get;}
        ENORPriceLevelRet ortype {get;}
    }
}
