namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Carries a ClearedStatus enum for the transaction or line given by TxnID and TxnLineID.
  /// </summary>
  public interface IClearedStatusMod : IQBBase
  {
    IQBIDType TxnID { get; }
    IQBIDType TxnLineID { get;}
    IQBENClearedStatusType ClearedStatus {get;}
  }
}
