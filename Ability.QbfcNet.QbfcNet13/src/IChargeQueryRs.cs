namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response carrying the matched charges in ChargeRetList.
  /// </summary>
  public interface IChargeQueryRs : IResponse
  {
    IChargeRetList ChargeRetList { get;}
  }
}
