namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Same account, memo and amount as the add form, without defMacro.
  /// </summary>
  public interface ICashBackInfoMod : IQBBase
  {
    IQBBaseRef AccountRef { get;}
    IQBStringType Memo { get;}
    IQBAmountType Amount { get;}
  }
}
