namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Class query request built on ORListQuery; it is not an IIteratorRq.
  /// </summary>
  public interface IClassQuery : IQBBase
  {
    IORListQuery ORListQuery { get; }
    IBSTRList IncludeRetElementList {get;}
  }
}
