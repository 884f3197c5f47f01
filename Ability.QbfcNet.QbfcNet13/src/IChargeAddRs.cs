namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add response: the created charge record plus ErrorRecovery.
  /// </summary>
  public interface IChargeAddRs : IResponse
  {
    IChargeRet ChargeRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
