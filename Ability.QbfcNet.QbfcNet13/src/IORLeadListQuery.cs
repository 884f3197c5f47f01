/*
 * Queries leads by a list of IDs, a list of names or a LeadListFilter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORLeadListQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList NameList {get;}
        ILeadListFilter LeadListFilter {get;}
        ENORLeadListQuery ortype {get;}
    }
}
