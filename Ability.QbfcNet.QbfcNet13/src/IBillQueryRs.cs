namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Bill query response carrying the matched bills in BillRetList.
  /// </summary>
  public interface IBillQueryRs : IResponse
  {
    IBillRetList BillRetList { get;}
  }
}
