namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Add request for an assembly build: the assembly with its site, site location and serial or lot
  /// number, date, reference, memo, QuantityToBuild, MarkPendingIfRequired, ExternalGUID and
  /// IncludeRetElementList.
  /// </summary>
  public interface IBuildAssemblyAdd : IQBBase
  {
    IQBStringType defMacro { get; }
    IQBBaseRef ItemInventoryAssemblyRef { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IORSerialLotNumber ORSerialLotNumber { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IQBQuanType QuantityToBuild { get;}
    IQBBoolType MarkPendingIfRequired { get;}
    IQBGUIDType ExternalGUID { get;}
    IBSTRList IncludeRetElementList { get;}
  }
}
