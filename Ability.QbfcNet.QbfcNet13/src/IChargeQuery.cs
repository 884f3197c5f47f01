namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Charge query request; it is an IIteratorRq, with a linked-transaction switch and an owner ID
  /// list.
  /// </summary>
  public interface IChargeQuery : IIteratorRq, IQBBase
  {
    IORChargeTxnQuery ORChargeTxnQuery { get;}
    IQBBoolType IncludeLinkedTxns { get;}
    IBSTRList IncludeRetElementList { get;}
    IGUIDList OwnerIDList { get;}
  }
}
