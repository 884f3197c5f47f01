/*
 * Describes the fields of a request that changes an existing customer record. It carries ListID
 * and EditSequence to pick the record, and otherwise mirrors ICustomerAdd, with ContactsModList
 * and AdditionalNotesModList in place of the add-side contact and notes lists. As in the add
 * request, every member is getter-only, and the matching ICustomerModRs returns an ICustomerRet.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface ICustomerMod : IQBBase {
		/// <summary>
		/// ICustomerRet exposes the same ListID and EditSequence pair, so a returned record is
		/// where a caller can read both before building a change.
		/// </summary>
		IQBIDType ListID { get; }
		IQBStringType EditSequence { get; }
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
		IContactsModList ContactsModList { get; }
		IQBBaseRef CustomerTypeRef { get; }
		IQBBaseRef TermsRef { get; }
		IQBBaseRef SalesRepRef { get; }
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
		IAdditionalNotesModList AdditionalNotesModList { get; }
		IQBBoolType IsStatementWithParent { get; }
		IQBENDeliveryMethodType DeliveryMethod { get; }
		IQBENPreferredDeliveryMethodType PreferredDeliveryMethod { get; }
		IQBBaseRef PriceLevelRef { get; }
		/// <summary>
		/// ICustomerAdd's ExternalGUID, OpenBalance and OpenBalanceDate have no member in this
		/// interface.
		/// </summary>
		IQBStringType TaxRegistrationNumber { get; }
		IQBBaseRef CurrencyRef { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
