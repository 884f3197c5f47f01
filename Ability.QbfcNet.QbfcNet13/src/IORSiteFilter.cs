/*
 * Filters sites by list ID list or full-name list, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORSiteFilter : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        ENORSiteFilter ortype {get;}
    }
}
