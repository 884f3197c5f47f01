namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned company record: sample flag, names, addresses, phone, fax, email and website, first
  /// months of the fiscal and income tax years, company type, EIN, SSN, tax form, subscribed
  /// services, accountant copy data and data extensions.
  /// </summary>
  public interface ICompanyRet : IQBBase
  {
    IQBBoolType IsSampleCompany {get;}
    IQBStringType CompanyName {get;}
    IQBStringType LegalCompanyName {get;}
    /// <summary>
    /// Address, LegalAddress and CompanyAddressForCustomer are separate IAddress values, and only
    /// two of them have an IAddressBlock counterpart; LegalAddress has none.
    /// </summary>
    IAddress Address {get;}
    IAddressBlock AddressBlock {get;}
    IAddress LegalAddress {get;}
    IAddress CompanyAddressForCustomer {get;}
    IAddressBlock CompanyAddressBlockForCustomer {get;}
    IQBStringType Phone {get;}
    IQBStringType Fax {get;}
    IQBStringType Email {get;}
    IQBStringType CompanyEmailForCustomer {get;}
    IQBStringType CompanyWebSite {get;}
    IQBENFirstMonthFiscalYearType FirstMonthFiscalYear {get;}
    IQBENFirstMonthIncomeTaxYearType FirstMonthIncomeTaxYear {get;}
    IQBStringType CompanyType {get;}
    IQBStringType EIN {get;}
    IQBStringType SSN {get;}
    IQBENTaxFormType TaxForm {get;}
    ISubscribedServices SubscribedServices {get;}
    IAccountantCopy AccountantCopy {get;}
    IDataExtRetList DataExtRetList {get;}
  }
}
