namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add response: the created build record plus ErrorRecovery.
  /// </summary>
  public interface IBuildAssemblyAddRs : IResponse
  {
    IBuildAssemblyRet BuildAssemblyRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
