namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Pairs an AppName string with an ORProgCLSID member.
  /// </summary>
  public interface ICOMCallbackInfo : IQBBase
  {
    IQBStringType AppName { get; }
    IORProgCLSID ORProgCLSID { get;}
  }
}
