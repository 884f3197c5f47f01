namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify request for an existing charge, addressed by TxnID and EditSequence. It keeps the add
  /// fields except defMacro and ExternalGUID, and it adds OverrideUOMSetRef between UnitOfMeasure
  /// and Rate.
  /// </summary>
  public interface IChargeMod : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBStringType EditSequence { get;}
    IQBBaseRef CustomerRef { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBBaseRef ItemRef { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IQBQuanType Quantity { get;}
    IQBStringType UnitOfMeasure { get; }
    IQBBaseRef OverrideUOMSetRef { get;}
    IQBPriceType Rate { get; }
    IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get;}
    IQBAmountType Amount { get;}
    IQBStringType Desc { get; }
    IQBBaseRef ARAccountRef { get;}
    IQBBaseRef ClassRef { get;}
    IQBDateType BilledDate { get;}
    IQBDateType DueDate { get;}
    IQBBaseRef OverrideItemAccountRef { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
