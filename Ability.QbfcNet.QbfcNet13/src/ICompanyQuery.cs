namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Company query request with IncludeRetElementList and OwnerIDList.
  /// </summary>
  public interface ICompanyQuery : IQBBase
  {
    IBSTRList IncludeRetElementList {get;}
    IGUIDList OwnerIDList {get;}
  }
}
