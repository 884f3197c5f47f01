namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Request shape for adding a credit-card bill payment. It has no TxnID or Amount, unlike the
  /// returned record; the paid transactions go in AppliedToTxnAddList.
  /// </summary>
  public interface IBillPaymentCreditCardAdd : IQBBase
  {
    IQBStringType defMacro { get; }
    IQBBaseRef PayeeEntityRef { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType TxnDate { get;}
    IQBBaseRef CreditCardAccountRef { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IQBFloatType ExchangeRate { get;}
    IQBGUIDType ExternalGUID { get;}
    IAppliedToTxnAddList AppliedToTxnAddList { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
