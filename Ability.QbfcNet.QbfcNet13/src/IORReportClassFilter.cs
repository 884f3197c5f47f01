/*
 * Filters report classes by ID list or full-name list, or by one class with its children given by
 * ID or by name, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORReportClassFilter : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IQBIDType ListIDWithChildren {get;}
        IQBStringType FullNameWithChildren {get;}
        ENORReportClassFilter ortype {get;}
    }
}
