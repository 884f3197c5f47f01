namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// One payable transaction: TxnID with its TxnType, AP account, dates, reference, and amount due
  /// in transaction and home currency.
  /// </summary>
  public interface IBillToPay : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBENTxnTypeType TxnType { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBDateType DueDate { get;}
    IQBAmountType AmountDue { get;}
    IQBBaseRef CurrencyRef { get;}
    IQBFloatType ExchangeRate { get;}
    IQBAmountType AmountDueInHomeCurrency { get;}
  }
}
