/*
 * Filters transaction accounts by account type, ID list, full-name list, or one account plus its
 * children by ID or by name, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORTransactionAccountFilter : IQBBase {
        IQBENAccountTypeFilterType AccountTypeFilter {get;}
        IBSTRList ListIDList {get;}
        IBSTRList FullNameList {get;}
        IQBIDType ListIDWithChildren {get;}
        IQBStringType FullNameWithChildren {get;}
        ENORTransactionAccountFilter ortype {get;}
    }
}
