namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Company activity request; IncludeRetElementList is its only member.
  /// </summary>
  public interface ICompanyActivityQuery : IQBBase
  {
    IBSTRList IncludeRetElementList {get;}
  }
}
