namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify response: the updated check record plus ErrorRecovery.
  /// </summary>
  public interface ICheckModRs : IResponse
  {
    ICheckRet CheckRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
