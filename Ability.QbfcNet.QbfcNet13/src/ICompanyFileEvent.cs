namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Company file event: an operation enum plus new-company and automatic-login flags.
  /// </summary>
  public interface ICompanyFileEvent : IQBBase
  {
    IQBENCompanyFileEventOperationType CompanyFileEventOperation { get;}
    IQBBoolType IsNewCompany { get; }
    IQBBoolType IsAutomaticLogin { get; }
  }
}
