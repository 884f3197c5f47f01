/*
 * Returns terms as either standard terms or date-driven terms, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTermsRet : IQBBase {
        IStandardTermsRet StandardTermsRet {get;}
        IDateDrivenTermsRet DateDrivenTermsRet {get;}
        ENORTermsRet ortype {get;}
    }
}
