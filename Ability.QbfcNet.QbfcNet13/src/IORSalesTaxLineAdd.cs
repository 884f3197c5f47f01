/*
 * Sets an added sales tax line as an amount or as a rate percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesTaxLineAdd : IQBBase {
        IQBAmountType Amount {get;}
        IQBPercentType RatePercent {get;}
        ENORSalesTaxLineAdd ortype {get;}
    }
}
