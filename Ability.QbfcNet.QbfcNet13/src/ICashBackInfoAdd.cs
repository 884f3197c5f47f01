namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Cash-back details in add form: account, memo, amount, plus defMacro.
  /// </summary>
  public interface ICashBackInfoAdd : IQBBase
  {
    IQBStringType defMacro { get; }
    IQBBaseRef AccountRef { get;}
    IQBStringType Memo { get;}
    IQBAmountType Amount { get;}
  }
}
