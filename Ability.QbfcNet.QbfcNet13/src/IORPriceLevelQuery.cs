/*
 * Queries price levels by list ID list, full-name list or a PriceLevelFilter, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORPriceLevelQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IPriceLevelFilter PriceLevelFilter {get;}
        ENORPriceLevelQuery ortype {get;}
    }
}
