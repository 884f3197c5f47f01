namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add response: the created class record plus ErrorRecovery.
  /// </summary>
  public interface IClassAddRs : IResponse
  {
    IClassRet ClassRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
