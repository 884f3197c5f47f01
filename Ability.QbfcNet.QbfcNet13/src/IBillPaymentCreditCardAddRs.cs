namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Response to a credit-card bill payment add: the created record plus ErrorRecovery.
  /// </summary>
  public interface IBillPaymentCreditCardAddRs : IResponse
  {
    IBillPaymentCreditCardRet BillPaymentCreditCardRet { get;}
    IErrorRecovery ErrorRecovery {get;}
  }
}
