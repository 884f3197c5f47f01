namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Response holding a single ICompanyRet rather than a list.
  /// </summary>
  public interface ICompanyQueryRs : IResponse
  {
    ICompanyRet CompanyRet { get;}
  }
}
