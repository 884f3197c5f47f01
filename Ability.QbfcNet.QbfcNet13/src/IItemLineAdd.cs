using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemLine.It takes one ItemLineAdd and "appends" an ItemLineRet to the corresponding QBXMLMsgsRs object.
  /// </summary>
  public interface IItemLineAdd : IQBBase
  {
    /// <summary>
    /// ItemRef is optional field through ItemName and ItemList Id FullName.
    /// The corresponding Item Inventory should be defined 
    /// </summary>
    IQBBaseRef ItemRef { get; }
    /// <summary>
    /// InventorySiteRef is optional .The corresponding inventory site should be defined.
    /// </summary>
    IQBBaseRef InventorySiteRef { get; }
    /// <summary>
    /// InventorySiteLocationRef is optional through LocationFullName and LocationListName.
    /// </summary>
    IQBBaseRef InventorySiteLocationRef { get; }
    /// <summary>
    /// ORSerialLotNumber holds SerialNumber or LotNumber is optional.
    /// </summary>
    IORSerialLotNumber ORSerialLotNumber { get; }
    /// <summary>
    /// Desc is optional .and Ends with "2000" and 4000 chars maximum.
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
    /// The corresponding Customer should be defined 
    /// </summary>
    IQBBaseRef CustomerRef { get; }
    /// <summary>
    /// ClassRef is optional field through ClassName and ClassList Id FullName.
    /// The corresponding Item Class should be defined.
    /// </summary>
    IQBBaseRef ClassRef { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional field through SalesTaxCodeName and SalesTaxCodeList Id FullName.
    /// The corresponding Sales Tax Item Code should be defined otherwise throw error.
    /// </summary>
    IQBBaseRef SalesTaxCodeRef { get; }
    /// <summary>
    /// BillableStatus is optional.Billable, NotBillable, or HasBeenBilled
    /// </summary>
    IQBENBillableStatusType BillableStatus { get; }
    /// <summary>
    /// OverrideItemAccountRef is optional field through AccountName and AccountList Id FullName.
    /// The corresponding Account should be defined.
    /// Normal balance of the account is debit for override item account.
    /// </summary>
    IQBBaseRef OverrideItemAccountRef { get; }
    /// <summary>
    /// LinkToTxn is optional.This element is used to link one transaction to another within the QuickBooks system.
    /// </summary>
    ILinkToTxn LinkToTxn { get; }
    /// <summary>
    /// SalesRepRef is optional field through SalesRepName and SalesRepList Id FullName.
    /// The corresponding SalesRep should be defined 
    /// otherwise elements gets rejected silently.
    /// </summary>
    IQBBaseRef SalesRepRef { get; }
    /// <summary>
    /// DataExtList holds DataExtName and DataExtValue list.
    /// </summary>
    IDataExtList DataExtList { get; }
  }
}
