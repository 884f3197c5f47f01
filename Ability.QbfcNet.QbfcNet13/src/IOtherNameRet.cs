/*
 * Returns one other-name record: its identity, timestamps and edit sequence, then the same contact
 * fields as the add request, an address block and data-extension values.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOtherNameRet : IQBBase {
        /// <summary>
        /// ListID and EditSequence returned here are the values IOtherNameMod takes to choose a
        /// record to change.
        /// </summary>
        IQBIDType ListID {get;}
        IQBDateTimeType TimeCreated {get;}
        IQBDateTimeType TimeModified {get;}
        IQBStringType EditSequence {get;}
        IQBStringType Name {get;}
        IQBBoolType IsActive {get;}
        IQBStringType CompanyName {get;}
        IQBStringType Salutation {get;}
        IQBStringType FirstName {get;}
        IQBStringType MiddleName {get;}
        IQBStringType LastName {get;}
        IAddress OtherNameAddress {get;}
        /// <summary>
        /// OtherNameAddressBlock is a second, IAddressBlock-typed view of the address, returned
        /// beside the IAddress form that add and modify requests take.
        /// </summary>
        IAddressBlock OtherNameAddressBlock {get;}
        IQBStringType Phone {get;}
        IQBStringType AltPhone {get;}
        IQBStringType Fax {get;}
        IQBStringType Email {get;}
        IQBStringType Contact {get;}
        IQBStringType AltContact {get;}
        IQBStringType AccountNumber {get;}
        IQBStringType Notes {get;}
        IQBGUIDType ExternalGUID {get;}
        /// <summary>
        /// DataExtRetList is a member only of this returned form, not of the add or modify
        /// requests.
        /// </summary>
        IDataExtRetList DataExtRetList {get;}
    }
}
