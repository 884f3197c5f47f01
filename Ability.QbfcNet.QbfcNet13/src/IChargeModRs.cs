namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify response: the updated charge record plus ErrorRecovery.
  /// </summary>
  public interface IChargeModRs : IResponse
  {
    IChargeRet ChargeRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
