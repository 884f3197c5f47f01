/*
 * Filters report entities by entity type, ID list, full-name list, or one entity plus its children
 * by ID or by name, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportEntityFilter : IQBBase {
        IQBENEntityTypeFilterType EntityTypeFilter {get;}
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IQBIDType ListIDWithChildren {get;}
        IQBStringType FullNameWithChildren {get;}
        ENORReportEntityFilter ortype {get;}
    }
}
