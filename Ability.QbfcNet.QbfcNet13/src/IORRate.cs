/*
 * Gives a rate as a price amount or as a percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORRate : IQBBase {
        IQBPriceType Rate {get;}
        IQBPercentType RatePercent {get;}
        ENORRate ortype {get;}
    }
}
