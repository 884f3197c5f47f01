/*
 * Builds an add request for an other-name record from name, contact, address, phone and note
 * fields, plus an external GUID and a list of return elements to include.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameAdd : IQBBase {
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
        /// <summary>
        /// ExternalGUID appears here and in IOtherNameRet but not in IOtherNameMod.
        /// </summary>
        IQBGUIDType ExternalGUID {get;}
        /// <summary>
        /// IncludeRetElementList is a list of strings, separate from the record's own fields.
        /// </summary>
        IBSTRList IncludeRetElementList {get;}
    }
}
