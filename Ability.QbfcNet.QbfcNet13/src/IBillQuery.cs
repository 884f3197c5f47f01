namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Bill query request; beside ORBillQuery it has line-item and linked-transaction switches, and
  /// it is an IIteratorRq.
  /// </summary>
  public interface IBillQuery : IIteratorRq, IQBBase
  {
    IORBillQuery ORBillQuery { get;}
    IQBBoolType IncludeLineItems { get;}
    IQBBoolType IncludeLinkedTxns { get;}
    IBSTRList IncludeRetElementList { get;}
    IGUIDList OwnerIDList { get;}
  }
}
