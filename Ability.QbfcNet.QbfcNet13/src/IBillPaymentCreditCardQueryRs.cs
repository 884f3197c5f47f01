namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response holding the matched credit-card bill payments as a list.
  /// </summary>
  public interface IBillPaymentCreditCardQueryRs : IResponse
  {
    IBillPaymentCreditCardRetList BillPaymentCreditCardRetList { get;}
  }
}
