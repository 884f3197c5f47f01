namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify request for an existing build, addressed by TxnID and EditSequence. It repeats the add
  /// fields except defMacro, ItemInventoryAssemblyRef and ExternalGUID, and it adds RemovePending.
  /// </summary>
  public interface IBuildAssemblyMod : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBStringType EditSequence { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IORSerialLotNumber ORSerialLotNumber { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IQBQuanType QuantityToBuild { get;}
    IQBBoolType MarkPendingIfRequired { get;}
    IQBBoolType RemovePending { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
