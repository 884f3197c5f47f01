namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Response carrying the results of a bills-to-pay query as a list.
  /// </summary>
  public interface IBillToPayQueryRs : IResponse
  {
    IBillToPayRetList BillToPayRetList { get;}
  }
}
