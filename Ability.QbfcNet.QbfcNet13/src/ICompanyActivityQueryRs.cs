namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Response holding a single ICompanyActivityRet rather than a list.
  /// </summary>
  public interface ICompanyActivityQueryRs : IResponse
  {
    ICompanyActivityRet CompanyActivityRet { get;}
  }
}
