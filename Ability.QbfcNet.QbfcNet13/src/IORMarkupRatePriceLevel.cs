/*
 * Gives a markup as a price amount, a percent or a price level reference, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORMarkupRatePriceLevel : IQBBase {
        IQBPriceType MarkupRate {get;}
        IQBPercentType MarkupRatePercent {get;}
        IQBBaseRef PriceLevelRef {get;}
        ENORMarkupRatePriceLevel ortype {get;}
    }
}
