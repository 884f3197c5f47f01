/*
 * Describes the fields of a request that creates a customer record: name parts, addresses, phone
 * and email strings, references to other list records, opening balance, credit and job data. Every
 * member is a getter-only property, so a caller works through the field objects it gets back and
 * cannot swap in new ones. The response to this request, ICustomerAddRs, hands back an
 * ICustomerRet that repeats most of these fields and adds ones this request does not carry.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerAdd : IQBBase {
		IQBStringType Name { get; }
		IQBBoolType IsActive { get; }
		IQBBaseRef ClassRef { get; }
		IQBBaseRef ParentRef { get; }
		IQBStringType CompanyName { get; }
		IQBStringType Salutation { get; }
		IQBStringType FirstName { get; }
		IQBStringType MiddleName { get; }
		IQBStringType LastName { get; }
		IQBStringType Suffix { get; }
		IQBStringType JobTitle { get; }
		IAddress BillAddress { get; }
		IAddress ShipAddress { get; }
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
		IContactsList ContactsList { get; }
		IQBBaseRef CustomerTypeRef { get; }
		IQBBaseRef TermsRef { get; }
		IQBBaseRef SalesRepRef { get; }
		/// <summary>
		/// OpenBalance and OpenBalanceDate have no counterpart in ICustomerMod, and ICustomerRet
		/// reports Balance and TotalBalance in their place.
		/// </summary>
		IQBAmountType OpenBalance { get; }
		IQBDateType OpenBalanceDate { get; }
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
		IAdditionalNotesList AdditionalNotesList { get; }
		IQBBoolType IsStatementWithParent { get; }
		IQBENDeliveryMethodType DeliveryMethod { get; }
		IQBENPreferredDeliveryMethodType PreferredDeliveryMethod { get; }
		IQBBaseRef PriceLevelRef { get; }
		IQBGUIDType ExternalGUID { get; }
		IQBStringType TaxRegistrationNumber { get; }
		IQBBaseRef CurrencyRef { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
