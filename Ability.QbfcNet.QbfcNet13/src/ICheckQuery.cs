namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Check query request; it is an IIteratorRq, with line-item and linked-transaction switches and
  /// an owner ID list.
  /// </summary>
  public interface ICheckQuery : IIteratorRq, IQBBase
  {
    IORTxnQuery ORTxnQuery { get;}
    IQBBoolType IncludeLineItems { get;}
    IQBBoolType IncludeLinkedTxns { get;}
    IBSTRList IncludeRetElementList { get;}
    IGUIDList OwnerIDList { get;}
  }
}
