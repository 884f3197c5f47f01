/*
 * Reads a returned sales tax line as an amount or as a rate percent, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSalesTaxLineRet : IQBBase {
        IQBAmountType Amount {get;}
        IQBPercentType RatePercent {get;}
        ENORSalesTaxLineRet ortype {get;}
    }
}
