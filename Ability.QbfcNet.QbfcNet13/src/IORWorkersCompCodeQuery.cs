/*
 * Queries workers' comp codes by list ID list, full-name list or a filter, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORWorkersCompCodeQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IWorkersCompCodeFilter WorkersCompCodeFilter {get;}
        ENORWorkersCompCodeQuery ortype {get;}
    }
}
