namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add response: the created check record plus ErrorRecovery.
  /// </summary>
  public interface ICheckAddRs : IResponse
  {
    ICheckRet CheckRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
