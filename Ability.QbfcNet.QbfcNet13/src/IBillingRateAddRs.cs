namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add response: the created billing rate record plus ErrorRecovery.
  /// </summary>
  public interface IBillingRateAddRs : IResponse
  {
    IBillingRateRet BillingRateRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
