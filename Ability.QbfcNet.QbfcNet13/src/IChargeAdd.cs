namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add request for a customer charge: customer, date, reference, item with site, location,
  /// quantity, unit of measure, rate and price-rule conflict option, amount, description, AR
  /// account, class, billed and due dates, an item-account override, ExternalGUID and
  /// IncludeRetElementList.
  /// </summary>
  public interface IChargeAdd : IQBBase
  {
    IQBStringType defMacro { get; }
    IQBBaseRef CustomerRef { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBBaseRef ItemRef { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IQBQuanType Quantity { get;}
    IQBStringType UnitOfMeasure { get; }
    IQBPriceType Rate { get; }
    IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get;}
    IQBAmountType Amount { get;}
    IQBStringType Desc { get; }
    IQBBaseRef ARAccountRef { get;}
    IQBBaseRef ClassRef { get;}
    IQBDateType BilledDate { get;}
    IQBDateType DueDate { get;}
    IQBBaseRef OverrideItemAccountRef { get;}
    IQBGUIDType ExternalGUID { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
