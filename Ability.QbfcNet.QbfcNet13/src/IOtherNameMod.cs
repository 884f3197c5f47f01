/*
 * Builds a modify request for an other-name record; it repeats the add fields apart from
 * ExternalGUID and adds the fields that pick out the record.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameMod : IQBBase {
        /// <summary>
        /// ListID and EditSequence are the two members that IOtherNameAdd lacks; IOtherNameRet
        /// returns both, so a returned record holds the values this request carries.
        /// </summary>
        IQBIDType ListID {get;}
        IQBStringType EditSequence {get;}
        IQBStringType Name {get;}
        IQBBoolType IsActive {get;}
        IQBStringType CompanyName {get;}
        IQBStringType Salutation {get;}
        IQBStringType FirstName {get;}
        IQBStringType MiddleName {get;}
        IQBStringType LastName {get;}
        IAddress OtherNameAddress {get;}
        IQBStringType Phone {get;}
        IQBStringType AltPhone {get;}
        IQBStringType Fax {get;}
        IQBStringType Email {get;}
        IQBStringType Contact {get;}
        IQBStringType AltContact {get;}
        IQBStringType AccountNumber {get;}
        IQBStringType Notes {get;}
        IBSTRList IncludeRetElementList {get;}
    }
}
