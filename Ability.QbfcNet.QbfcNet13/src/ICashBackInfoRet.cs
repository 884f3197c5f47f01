namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned cash-back line: TxnLineID plus account, memo and amount.
  /// </summary>
  public interface ICashBackInfoRet : IQBBase
  {
    IQBIDType TxnLineID { get;}
    IQBBaseRef AccountRef { get;}
    IQBStringType Memo { get;}
    IQBAmountType Amount { get;}
  }
}
