/*
 * Gives a markup rate as a price amount or as a percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORMarkupRate : IQBBase {
        IQBPriceType MarkupRate {get;}
        IQBPercentType MarkupRatePercent {get;}
        ENORMarkupRate ortype {get;}
    }
}
