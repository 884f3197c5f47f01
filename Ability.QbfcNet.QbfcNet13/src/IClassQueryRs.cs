namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response carrying the matched classes in ClassRetList.
  /// </summary>
  public interface IClassQueryRs : IResponse
  {
    IClassRetList ClassRetList { get;}
  }
}
