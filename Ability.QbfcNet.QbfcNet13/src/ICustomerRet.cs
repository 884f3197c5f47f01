/*
 * Read side of a customer record, returned by ICustomerAddRs and ICustomerModRs. It repeats the
 * fields of ICustomerAdd and adds the values a stored record has: ListID, creation and
 * modification times, EditSequence, FullName and Sublevel alongside ParentRef, address blocks,
 * Balance and TotalBalance, and DataExtRetList. All members are getter-only, and unlike the
 * requests it has no IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerRet : IQBBase {
		IQBIDType ListID { get; }
		IQBDateTimeType TimeCreated { get; }
		IQBDateTimeType TimeModified { get; }
		/// <summary>
		/// ICustomerMod carries the same ListID and EditSequence pair as its first two members.
		/// </summary>
		IQBStringType EditSequence { get; }
		IQBStringType Name { get; }
		IQBStringType FullName { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef ParentRef { get; }
		IQBIntType Sublevel { get; }
		IQBStringType CompanyName { get; }
		IQBStringType Salutation { get; }
		IQBStringType FirstName { get; }
		IQBStringType MiddleName { get; }
		IQBStringType LastName { get; }
		IQBStringType Suffix { get; }
		IQBStringType JobTitle { get; }
		/// <summary>
		/// Each address comes both as IAddress, the type the add and mod requests use, and as an
		/// IAddressBlock.
		/// </summary>
		IAddress BillAddress { get; }
		IAddressBlock BillAddressBlock { get; }
		IAddress ShipAddress { get; }
		IAddressBlock ShipAddressBlock { get; }
		IShipToAddressList ShipToAddressList { get; }
		IQBStringType PrintAs { get; }
		IQBStringType Phone { get; }
		IQBStringType Mobile { get; }
		IQBStringType Pager { get; }
		IQBStringType AltPhone { get; }
		IQBStringType Fax { get; }
		IQBStringType Email { get; }
		IQBStringType Cc { get; }
		IQBStringType Contact { get; }
		IQBStringType AltContact { get; }
		IAdditionalContactRefList AdditionalContactRefList { get; }
		IContactsRetList ContactsRetList { get; }
		IQBBaseRef CustomerTypeRef { get; }
		IQBBaseRef TermsRef { get; }
		IQBBaseRef SalesRepRef { get; }
		/// <summary>
		/// Balance and TotalBalance stand where the add request has OpenBalance and
		/// OpenBalanceDate, neither of which is returned here.
		/// </summary>
		IQBAmountType Balance { get; }
		IQBAmountType TotalBalance { get; }
		IQBBaseRef SalesTaxCodeRef { get; }
		IQBBaseRef ItemSalesTaxRef { get; }
		IQBENSalesTaxCountryType SalesTaxCountry { get; }
		IQBStringType ResaleNumber { get; }
		IQBStringType AccountNumber { get; }
		IQBAmountType CreditLimit { get; }
		IQBBaseRef PreferredPaymentMethodRef { get; }
		ICreditCardInfo CreditCardInfo { get; }
		IQBENJobStatusType JobStatus { get; }
		IQBDateType JobStartDate { get; }
		IQBDateType JobProjectedEndDate { get; }
		IQBDateType JobEndDate { get; }
		IQBStringType JobDesc { get; }
		IQBBaseRef JobTypeRef { get; }
		IQBStringType Notes { get; }
		IAdditionalNotesRetList AdditionalNotesRetList { get; }
		IQBBoolType IsStatementWithParent { get; }
		IQBENDeliveryMethodType DeliveryMethod { get; }
		IQBENPreferredDeliveryMethodType PreferredDeliveryMethod { get; }
		IQBBaseRef PriceLevelRef { get; }
		IQBGUIDType ExternalGUID { get; }
		IQBStringType TaxRegistrationNumber { get; }
		IQBBaseRef CurrencyRef { get; }
		IDataExtRetList DataExtRetList { get; }
	}
}
