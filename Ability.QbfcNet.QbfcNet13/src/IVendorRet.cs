namespace Ability.QbfcNet.QbfcNet13
{
   /// <summary>
   /// The contents returned in a Vendor.
   /// </summary>
   public interface IVendorRet : IQBBase { 
      /// <summary>
      /// Returns the ListIDType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBIDType ListID { get; }

      /// <summary>
      /// Returns the TimeCreatedType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBDateTimeType TimeCreated { get; }

      /// <summary>
      /// Returns the TimeModifiedType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBDateTimeType TimeModified { get; }

      /// <summary>
      /// Returns the EditSequenceType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType EditSequence { get; }

      /// <summary>
      /// Returns the NameType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Name { get; }

      /// <summary>
      /// Returns the IsActiveType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsActive { get; }

      /// <summary>
      /// Returns the ClassRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef ClassRef { get; }

      /// <summary>
      /// Returns the IsTaxAgencyType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsTaxAgency { get; }

      /// <summary>
      /// Returns the CompanyNameType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType CompanyName { get; }

      /// <summary>
      /// Returns the SalutationType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Salutation { get; }

      /// <summary>
      /// Returns the FirstNameType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType FirstName { get; }

      /// <summary>
      /// Returns the MiddleNameType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType MiddleName { get; }

      /// <summary>
      /// Returns the LastNameType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType LastName { get; }

      /// <summary>
      /// Returns the SuffixType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Suffix { get; }

      /// <summary>
      /// Returns the JobTitleType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType JobTitle { get; }

      /// <summary>
      /// Returns the VendorAddress in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IAddress VendorAddress { get; }

      /// <summary>
      /// Returns the VendorAddressBlock in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IAddressBlock VendorAddressBlock { get; }

      /// <summary>
      /// Returns the ShipAddress in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IAddress ShipAddress { get; }

      /// <summary>
      /// Returns the PhoneType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Phone { get; }

      /// <summary>
      /// Returns the MobileType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Mobile { get; }

      /// <summary>
      /// Returns the PagerType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Pager { get; }

      /// <summary>
      /// Returns the AltPhoneType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType AltPhone { get; }

      /// <summary>
      /// Returns the FaxType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Fax { get; }

      /// <summary>
      /// Returns the EmailType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Email { get; }

      /// <summary>
      /// Returns the CcType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Cc { get; }

      /// <summary>
      /// Returns the ContactType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Contact { get; }

      /// <summary>
      /// Returns the AltContactType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType AltContact { get; }

      /// <summary>
      /// Returns the list of AdditionalContactRef lines within a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IAdditionalContactRefList AdditionalContactRefList { get; }

      /// <summary>
      /// Returns the list of ContactsRet lines within a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IContactsRetList ContactsRetList { get; }

      /// <summary>
      /// Returns the NameOnCheckType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType NameOnCheck { get; }

      /// <summary>
      /// Returns the AccountNumberType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType AccountNumber { get; }

      /// <summary>
      /// Returns the NotesType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType Notes { get; }

      /// <summary>
      /// Returns the list of AdditionalNotesRet lines within a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IAdditionalNotesRetList AdditionalNotesRetList { get; }

      /// <summary>
      /// Returns the VendorTypeRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef VendorTypeRef { get; }

      /// <summary>
      /// Returns the TermsRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef TermsRef { get; }

      /// <summary>
      /// Returns the CreditLimitType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBAmountType CreditLimit { get; }

      /// <summary>
      /// Returns the VendorTaxIdentType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType VendorTaxIdent { get; }

      /// <summary>
      /// Returns the IsVendorEligibleFor1099Type in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsVendorEligibleFor1099 { get; }

      /// <summary>
      /// Returns the BalanceType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBAmountType Balance { get; }

      /// <summary>
      /// Returns the BillingRateRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef BillingRateRef { get; }

      /// <summary>
      /// Returns the ExternalGUIDType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBGUIDType ExternalGUID { get; }

      /// <summary>
      /// Returns the SalesTaxCodeRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef SalesTaxCodeRef { get; }

      /// <summary>
      /// Returns the SalesTaxCountryType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBENSalesTaxCountryType SalesTaxCountry { get; }

      /// <summary>
      /// Returns the IsSalesTaxAgencyType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsSalesTaxAgency { get; }

      /// <summary>
      /// Returns the SalesTaxReturnRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef SalesTaxReturnRef { get; }

      /// <summary>
      /// Returns the TaxRegistrationNumberType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBStringType TaxRegistrationNumber { get; }

      /// <summary>
      /// Returns the ReportingPeriodType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBENReportingPeriodType ReportingPeriod { get; }

      /// <summary>
      /// Returns the IsTaxTrackedOnPurchasesType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsTaxTrackedOnPurchases { get; }

      /// <summary>
      /// Returns the TaxOnPurchasesAccountRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef TaxOnPurchasesAccountRef { get; }

      /// <summary>
      /// Returns the IsTaxTrackedOnSalesType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsTaxTrackedOnSales { get; }

      /// <summary>
      /// Returns the TaxOnSalesAccountRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef TaxOnSalesAccountRef { get; }

      /// <summary>
      /// Returns the IsTaxOnTaxType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBoolType IsTaxOnTax { get; }

      /// <summary>
      /// Returns the list of PrefillAccountRefs in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRefList PrefillAccountRefList { get; }

      /// <summary>
      /// Returns the CurrencyRefType in a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IQBBaseRef CurrencyRef { get; }

      /// <summary>
      /// Returns the list of DataExtRet lines within a <see cref="VendorRet">VendorRet</see>.
      /// </summary>
      IDataExtRetList DataExtRetList { get; }
   }
}
