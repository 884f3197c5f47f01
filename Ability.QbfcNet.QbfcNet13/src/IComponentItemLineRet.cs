namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Returned component line: item, site, location, serial or lot number, description, and
  /// quantities on hand and needed.
  /// </summary>
  public interface IComponentItemLineRet : IQBBase
  {
    IQBBaseRef ItemRef { get;}
    IQBBaseRef InventorySiteRef { get;}
    IQBBaseRef InventorySiteLocationRef { get;}
    IORSerialLotNumber ORSerialLotNumber { get;}
    IQBStringType Desc { get; }
    IQBQuanType QuantityOnHand { get;}
    IQBQuanType QuantityNeeded { get;}
  }
}
