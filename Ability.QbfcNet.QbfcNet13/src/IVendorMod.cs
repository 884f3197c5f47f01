namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents for a <see cref="VendorMod">VendorMod</see> request.
   /// </summary>
   public interface IVendorMod : IQBBase { 
      /// <summary>
      /// Sets the ListIDType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBIDType ListID { get; }

      /// <summary>
      /// Sets the EditSequenceType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Sets the NameType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Sets the IsActiveType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Sets the ClassRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef ClassRef { get; }

      /// <summary>
      /// Sets the CompanyNameType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType CompanyName { get; }

      /// <summary>
      /// Sets the SalutationType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Salutation { get; }

      /// <summary>
      /// Sets the FirstNameType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType FirstName { get; }

      /// <summary>
      /// Sets the MiddleNameType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType MiddleName { get; }

      /// <summary>
      /// Sets the LastNameType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType LastName { get; }

      /// <summary>
      /// Sets the SuffixType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Suffix { get; }

      /// <summary>
      /// Sets the JobTitleType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType JobTitle { get; }

      /// <summary>
      /// Returns the VendorAddress in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IAddress VendorAddress { get; }

      /// <summary>
      /// Returns the ShipAddress in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IAddress ShipAddress { get; }

      /// <summary>
      /// Sets the PhoneType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Phone { get; }

      /// <summary>
      /// Sets the MobileType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Mobile { get; }

      /// <summary>
      /// Sets the PagerType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Pager { get; }

      /// <summary>
      /// Sets the AltPhoneType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType AltPhone { get; }

      /// <summary>
      /// Sets the FaxType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Fax { get; }

      /// <summary>
      /// Sets the EmailType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Email { get; }

      /// <summary>
      /// Sets the CcType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Cc { get; }

      /// <summary>
      /// Sets the ContactType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Contact { get; }

      /// <summary>
      /// Sets the AltContactType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType AltContact { get; }

      /// <summary>
      /// Returns the list of AdditionalContactRef lines within a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IAdditionalContactRefList AdditionalContactRefList { get; }

      /// <summary>
      /// Returns the list of ContactsMod lines within a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IContactsModList ContactsModList { get; }

      /// <summary>
      /// Sets the NameOnCheckType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType NameOnCheck { get; }

      /// <summary>
      /// Sets the AccountNumberType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType AccountNumber { get; }

      /// <summary>
      /// Sets the NotesType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType Notes { get; }

      /// <summary>
      /// Returns the list of AdditionalNotesMod lines within a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IAdditionalNotesModList AdditionalNotesModList { get; }

      /// <summary>
      /// Sets the VendorTypeRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef VendorTypeRef { get; }

      /// <summary>
      /// Sets the TermsRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef TermsRef { get; }

      /// <summary>
      /// Sets the CreditLimitType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBAmountType CreditLimit { get; }

      /// <summary>
      /// Sets the VendorTaxIdentType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType VendorTaxIdent { get; }

      /// <summary>
      /// Sets the IsVendorEligibleFor1099Type in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsVendorEligibleFor1099 { get; }

      /// <summary>
      /// Sets the BillingRateRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef BillingRateRef { get; }

      /// <summary>
      /// Sets the SalesTaxCodeRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef SalesTaxCodeRef { get; }

      /// <summary>
      /// Sets the SalesTaxCountryType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBENSalesTaxCountryType SalesTaxCountry { get; }

      /// <summary>
      /// Sets the IsSalesTaxAgencyType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsSalesTaxAgency { get; }

      /// <summary>
      /// Sets the SalesTaxReturnRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef SalesTaxReturnRef { get; }

      /// <summary>
      /// Sets the TaxRegistrationNumberType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBStringType TaxRegistrationNumber { get; }

      /// <summary>
      /// Sets the ReportingPeriodType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBENReportingPeriodType ReportingPeriod { get; }

      /// <summary>
      /// Sets the IsTaxTrackedOnPurchasesType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsTaxTrackedOnPurchases { get; }

      /// <summary>
      /// Sets the TaxOnPurchasesAccountRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef TaxOnPurchasesAccountRef { get; }

      /// <summary>
      /// Sets the IsTaxTrackedOnSalesType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsTaxTrackedOnSales { get; }

      /// <summary>
      /// Sets the TaxOnSalesAccountRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef TaxOnSalesAccountRef { get; }

      /// <summary>
      /// Sets the IsTaxOnTaxType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBoolType IsTaxOnTax { get; }

      /// <summary>
      /// Returns the list of PrefillAccountRefs in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRefList PrefillAccountRefList { get; }

      /// <summary>
      /// Sets the CurrencyRefType in a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IQBBaseRef CurrencyRef { get; }

      /// <summary>
      /// Returns the list of elements returned in response to a <see cref="VendorMod">VendorMod</see> request.
      /// </summary>
      IBSTRList IncludeRetElementList { get; }
   }
}
