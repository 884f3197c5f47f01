/*
 * Gives a rate as an amount, a percent or a price level reference, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORRatePriceLevel : IQBBase {
        IQBPriceType Rate {get;}
        IQBPercentType RatePercent {get;}
        IQBBaseRef PriceLevelRef {get;}
        ENORRatePriceLevel ortype {get;}
    }
}
