/*
 * Queries inventory transfers by transaction IDs, reference numbers, case-sensitive reference
 * numbers, a filter without currency or a site filter, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransferInventoryQuery : IQBBase {
        IBSTRList TxnIDList {get;}
        IBSTRList RefNumberList {get;}
        IBSTRList RefNumberCaseSensitiveList {get;}
        ITxnFilterNoCurrency TxnFilterNoCurrency {get;}
        ISiteFilter SiteFilter {get;}
        ENORTransferInventoryQuery ortype {get;}
    }
}
