/*
 * Queries vendors by list ID list, full-name list or a VendorListFilter, with ortype of the
 * matching enum.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORVendorListQuery : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IVendorListFilter VendorListFilter {get;}
        ENORVendorListQuery ortype {get;}
    }
}
