namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned bill: identity and EditSequence, vendor and its address, AP account, dates, amounts
  /// due in transaction and home currency, terms, tax settings, IsPaid, expense and item lines,
  /// OpenAmount and data extensions.
  /// </summary>
  public interface IBillRet : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBDateTimeType TimeCreated { get;}
    IQBDateTimeType TimeModified { get;}
    IQBStringType EditSequence { get;}
    IQBIntType TxnNumber { get;}
    IQBBaseRef VendorRef { get;}
    IAddress VendorAddress { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType TxnDate { get;}
    IQBDateType DueDate { get;}
    IQBAmountType AmountDue { get;}
    IQBBaseRef CurrencyRef { get;}
    IQBFloatType ExchangeRate { get;}
    IQBAmountType AmountDueInHomeCurrency { get;}
    IQBStringType RefNumber { get;}
    IQBBaseRef TermsRef { get;}
    IQBStringType Memo { get;}
    IQBBoolType IsTaxIncluded { get;}
    IQBBaseRef SalesTaxCodeRef { get;}
    IQBBoolType IsPaid { get;}
    IQBGUIDType ExternalGUID { get;}
    /// <summary>
    /// LinkedTxnList is the returned side of the IncludeLinkedTxns switch in IBillQuery, which has
    /// the matching name.
    /// </summary>
    ILinkedTxnList LinkedTxnList { get;}
    IExpenseLineRetList ExpenseLineRetList { get;}
    IORItemLineRetList ORItemLineRetList { get;}
    IQBAmountType OpenAmount { get;}
    IDataExtRetList DataExtRetList { get;}
  }
}
