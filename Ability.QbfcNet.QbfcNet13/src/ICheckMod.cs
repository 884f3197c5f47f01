namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify request for an existing check, addressed by TxnID and EditSequence; it carries the add
  /// fields in modify form, less defMacro and ExternalGUID.
  /// </summary>
  public interface ICheckMod : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBStringType EditSequence { get;}
    IQBBaseRef AccountRef { get;}
    IQBBaseRef PayeeEntityRef { get;}
    IQBStringType RefNumber { get;}
    IQBDateType TxnDate { get;}
    IQBStringType Memo { get;}
    IAddress Address { get;}
    IQBBoolType IsToBePrinted { get;}
    IQBBoolType IsTaxIncluded { get;}
    IQBBaseRef SalesTaxCodeRef { get;}
    IQBFloatType ExchangeRate { get;}
    IApplyCheckToTxnModList ApplyCheckToTxnModList { get;}
    /// <summary>
    /// ClearExpenseLines and ClearItemLines each sit just before their matching modify list;
    /// ICheckAdd has no counterpart to either flag.
    /// </summary>
    IQBBoolType ClearExpenseLines { get;}
    IExpenseLineModList ExpenseLineModList { get;}
    IQBBoolType ClearItemLines { get;}
    IORItemLineModList ORItemLineModList { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
