namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response carrying the matched checks in CheckRetList.
  /// </summary>
  public interface ICheckQueryRs : IResponse
  {
    ICheckRetList CheckRetList { get;}
  }
}
