namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Bills-to-pay request with payee, AP account, due date and currency filter fields; unlike
  /// IBillQuery, it is not an IIteratorRq.
  /// </summary>
  public interface IBillToPayQuery : IQBBase
  {
    IQBBaseRef PayeeEntityRef { get;}
    IQBBaseRef APAccountRef { get;}
    IQBDateType DueDate { get;}
    ICurrencyFilter CurrencyFilter { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
