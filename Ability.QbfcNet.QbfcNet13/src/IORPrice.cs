/*
 * Gives a price as a price amount or as a percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPrice : IQBBase {
        IQBPriceType Price {get;}
        IQBPercentType PricePercent {get;}
        ENORPrice ortype {get;}
    }
}
