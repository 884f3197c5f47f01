namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify response: the updated class record plus ErrorRecovery.
  /// </summary>
  public interface IClassModRs : IResponse
  {
    IClassRet ClassRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
