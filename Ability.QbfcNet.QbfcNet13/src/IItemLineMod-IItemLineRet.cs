using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modify an ItemLine.It takes ItemLineMod.
  /// </summary>
  public interface IItemLineMod : IQBBase
  {
    /// <summary>
    /// TxnLineID is mandatory.
    /// </summary>
    IQBIDType TxnLineID { get; }
    /// <summary>
    /// ItemRef is optional field through ItemName and ItemList Id FullName.
    /// The corresponding Item Inventory should be defined 
    /// </summary>
    IQBBaseRef ItemRef { get; }
    /// <summary>
    /// InventorySiteRef is optional.
    /// </summary>
    IQBBaseRef InventorySiteRef { get; }
    /// <summary>
    /// InventorySiteLocationRef is optional.
    /// </summary>
    IQBBaseRef InventorySiteLocationRef { get; }
    /// <summary>
    /// ORSerialLotNumber holds SerialNumber or LotNumber is optional.
    /// </summary>
    IORSerialLotNumber ORSerialLotNumber { get; }
    /// <summary>
    /// Desc is optional.
    /// </summary>
    IQBStringType Desc { get; }
    /// <summary>
    /// Quantity is optional.
    /// </summary>
    IQBQuanType Quantity { get; }
    /// <summary>
    /// UnitOfMeasure is optional.
    /// </summary>
    IQBStringType UnitOfMeasure { get; }
    /// <summary>
    /// Unit of measure set used for this line instead of the item's own set.
    /// </summary>
    IQBBaseRef OverrideUOMSetRef { get; }
    /// <summary>
    /// Cost is optional.
    /// </summary>
    IQBPriceType Cost { get; }
    /// <summary>
    /// Amount is optional.
    /// </summary>
    IQBAmountType Amount { get; }
    /// <summary>
    /// TaxAmount is optional.
    /// </summary>
    IQBAmountType TaxAmount { get; }
    /// <summary>
    /// CustomerRef is optional field through CustomerName and CustomerList Id FullName.
    /// The corresponding Customer should be defined.
    /// </summary>
    IQBBaseRef CustomerRef { get; }
    /// <summary>
    /// ClassRef is optional field through ClassName and ClassList Id FullName.
    /// The corresponding Class should be defined.
    /// </summary>
    IQBBaseRef ClassRef { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional field through SalesTaxCodeName and SalesTaxCodeList Id FullName.
    /// The corresponding Sales Tax Item Code should be defined otherwise throws error.
    /// </summary>
    IQBBaseRef SalesTaxCodeRef { get; }
    /// <summary>
    /// BillableStatus is optional.Billable, NotBillable, or HasBeenBilled
    /// </summary>
    IQBENBillableStatusType BillableStatus { get; }
    /// <summary>
    /// OverrideItemAccountRef is optional field through AccountName and AccountList Id FullName.
    /// The corresponding Account should be defined.
    /// </summary>
    IQBBaseRef OverrideItemAccountRef { get; }
    /// <summary>
    /// SalesRepRef is optional field through SalesRepName and SalesRepList Id FullName.
    /// The corresponding SalesRep should be defined.
    /// </summary>
    IQBBaseRef SalesRepRef { get; }
  }

  /// <summary>
  /// Inner element in to returns tree.
  /// </summary>
  public interface IItemLineRet : IQBBase
  {
    /// <summary>
    /// Identifies this line; pass it as TxnLineID in an ItemLineMod to edit the line.
    /// </summary>
    IQBIDType TxnLineID { get; }
    /// <summary>
    /// Item the line refers to, returned with both ListID and FullName.
    /// </summary>
    IQBBaseRef ItemRef { get; }
    IQBBaseRef InventorySiteRef { get; }
    IQBBaseRef InventorySiteLocationRef { get; }
    IORSerialLotNumber ORSerialLotNumber { get; }
    IQBStringType Desc { get; }
    IQBQuanType Quantity { get; }
    IQBStringType UnitOfMeasure { get; }
    /// <summary>
    /// Unit of measure set the line uses in place of the item's set, if one was given.
    /// </summary>
    IQBBaseRef OverrideUOMSetRef { get; }
    /// <summary>
    /// Cost per unit, whereas Amount is the line total.
    /// </summary>
    IQBPriceType Cost { get; }
    IQBAmountType Amount { get; }
    IQBAmountType TaxAmount { get; }
    IQBBaseRef CustomerRef { get; }
    IQBBaseRef ClassRef { get; }
    IQBBaseRef SalesTaxCodeRef { get; }
    IQBENBillableStatusType BillableStatus { get; }
    /// <summary>
    /// Sales rep recorded on the line.
    /// </summary>
    IQBBaseRef SalesRepRef { get; }
    /// <summary>
    /// It holds DataExtName and DataExtValue.
    /// </summary>
    IDataExtRetList DataExtRetList { get; }
  }
}
