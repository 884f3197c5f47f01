namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Credit-card bill payment query request; it implements IIteratorRq alongside IQBBase.
  /// </summary>
  public interface IBillPaymentCreditCardQuery : IIteratorRq, IQBBase
  {
    IORTxnQuery ORTxnQuery { get;}
    IQBBoolType IncludeLineItems { get;}
    IBSTRList IncludeRetElementList { get;}
    IGUIDList OwnerIDList { get;}
  }
}
