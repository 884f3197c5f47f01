/*
 * Gives a custom rate as an amount or as a percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORORCustomRate : IQBBase {
        IQBPriceType CustomRate {get;}
        IQBPercentType CustomRatePercent {get;}
        ENORORCustomRate ortype {get;}
    }
}
