/*
 * Filters report items by item type, ID list, full-name list, or one item plus its children by ID
 * or by name, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportItemFilter : IQBBase {
        IQBENItemTypeFilterType ItemTypeFilter {get;}
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IQBIDType ListIDWithChildren {get;}
        IQBStringType FullNameWithChildren {get;}
        ENORReportItemFilter ortype {get;}
    }
}
