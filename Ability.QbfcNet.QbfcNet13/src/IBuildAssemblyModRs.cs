namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify response: the updated build record plus ErrorRecovery.
  /// </summary>
  public interface IBuildAssemblyModRs : IResponse
  {
    IBuildAssemblyRet BuildAssemblyRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
