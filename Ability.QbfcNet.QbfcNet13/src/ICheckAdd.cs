namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add request for a check: account, payee, reference, date, memo, address, print and
  /// tax-inclusion flags, sales tax code, exchange rate, ExternalGUID, the transactions it applies
  /// to, expense and item lines, and IncludeRetElementList.
  /// </summary>
  public interface ICheckAdd : IQBBase
  {
    IQBStringType defMacro { get; }
    IQBBaseRef AccountRef { get;}
    IQBBaseRef PayeeEntityRef { get;}
    IQBStringType RefNumber { get;}
    IQBDateType TxnDate { get;}
    IQBStringType Memo { get;}
    IAddress Address { get;}
    IQBBoolType IsToBePrinted { get;}
    IQBBoolType IsTaxIncluded { get;}
    IQBBaseRef SalesTaxCodeRef { get;}
    IQBFloatType ExchangeRate { get;}
    IQBGUIDType ExternalGUID { get;}
    IApplyCheckToTxnAddList ApplyCheckToTxnAddList { get;}
    IExpenseLineAddList ExpenseLineAddList { get;}
    IORItemLineAddList ORItemLineAddList { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
