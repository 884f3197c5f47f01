/*
 * Gives a custom price as an amount or as a percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORORCustomPrice : IQBBase {
        IQBPriceType CustomPrice {get;}
        IQBPercentType CustomPricePercent {get;}
        ENORORCustomPrice ortype {get;}
    }
}
