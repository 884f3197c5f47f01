namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Query response carrying the matched builds in BuildAssemblyRetList.
  /// </summary>
  public interface IBuildAssemblyQueryRs : IResponse
  {
    IBuildAssemblyRetList BuildAssemblyRetList { get;}
  }
}
