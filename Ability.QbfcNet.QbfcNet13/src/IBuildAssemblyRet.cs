namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned build: identity and EditSequence, the assembly with its site, location and serial or
  /// lot number, date, reference, memo, IsPending, four quantity figures (to build, can build, on
  /// hand, on sales order), ExternalGUID, component lines and data extensions.
  /// </summary>
  public interface IBuildAssemblyRet : IQBBase
  {
    IQBIDType TxnID { get;}
    IQBDateTimeType TimeCreated { get;}
    IQBDateTimeType TimeModified { get;}
    IQBStringType EditSequence { get;}
    IQBIntType TxnNumber { get;}
    IQBBaseRef ItemInventoryAssemblyRef { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IORSerialLotNumber ORSerialLotNumber { get;}
    IQBDateType TxnDate { get;}
    IQBStringType RefNumber { get;}
    IQBStringType Memo { get;}
    IQBBoolType IsPending { get;}
    IQBQuanType QuantityToBuild { get;}
    IQBQuanType QuantityCanBuild { get;}
    IQBQuanType QuantityOnHand { get;}
    IQBQuanType QuantityOnSalesOrder { get;}
    IQBGUIDType ExternalGUID { get;}
    IComponentItemLineRetList ComponentItemLineRetList { get;}
    IDataExtRetList DataExtRetList { get;}
  }
}
