/*
 * Filters transaction classes by ID list or full-name list, or one class with its children by ID
 * or by name, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionClassFilter : IQBBase {
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IQBIDType ListIDWithChildren {get;}
        IQBStringType FullNameWithChildren {get;}
        ENORTransactionClassFilter ortype {get;}
    }
}
