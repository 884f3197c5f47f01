namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Subscription that holds the list of company file event operations.
  /// </summary>
  public interface ICompanyFileEventSubscription : IQBBase
  {
    IENCompanyFileEventOperationList CompanyFileEventOperationList { get;}
  }
}
