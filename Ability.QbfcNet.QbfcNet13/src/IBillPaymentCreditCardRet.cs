namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned credit-card bill payment. It matches IBillPaymentCheckRet field for field, except
  /// that CreditCardAccountRef replaces BankAccountRef and it has no Address, AddressBlock or
  /// IsToBePrinted.
  /// </summary>
  public interface IBillPaymentCreditCardRet : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBDateTimeType TimeCreated { get;}
    IQBDateTimeType TimeModified { get;}
    IQBStringType EditSequence { get;}
    IQBIntType TxnNumber { get;}
    IQBBaseRef PayeeEntityRef { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType TxnDate { get;}
    IQBBaseRef CreditCardAccountRef { get;}
    IQBAmountType Amount { get;}
    IQBBaseRef CurrencyRef { get;}
    IQBFloatType ExchangeRate { get;}
    IQBAmountType AmountInHomeCurrency { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IQBGUIDType ExternalGUID { get;}
    IAppliedToTxnRetList AppliedToTxnRetList { get;}
    IDataExtRetList DataExtRetList { get;}
  }
}
