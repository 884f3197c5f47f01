using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemInventory.It takes one ItemInventoryAdd and returns an ItemInventoryRet.
  /// </summary>
  public interface IItemInventoryAdd : IQBBase
  {
    /// <summary>
    /// Item Name. Only "name" is mandatory.
    /// </summary>
    IQBStringType Name { get; }
    /// <summary>
    /// BarCode element and its two mandatory sub-element are optional.
    /// BarCodeValue is used to store a whole string of characters
    /// that are expected to be read from a bar code scanner.
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemInventory.
    /// </summary>
    IBarCode BarCode { get; }
    /// <summary>
    /// IsActive flag is optional.
    /// </summary>
    IQBBoolType IsActive { get; }
    /// <summary>
    /// ClassRef is optional field through ClassName and ClassList Id FullName.
    /// The corresponding Item Class should be defined otherwise throw error.
    /// </summary>
    IQBBaseRef ClassRef { get; }
    /// <summary>
    /// ParentRef is optional field through ParentName and ParentList Id FullName.
    /// The corresponding Parent Item Inventory should be defined otherwise throw error.
    /// </summary>
    IQBBaseRef ParentRef { get; }
    /// <summary>
    /// ManufacturerPartNumber is the StringType which is optional.
    /// </summary>
    IQBStringType ManufacturerPartNumber { get; }
    /// <summary>
    /// UnitOfMeasureSetRef is optional.
    /// The corresponding UnitOfMeasureSet should be already defined, otherwise a corresponding error occurs.
    /// </summary>
    IQBBaseRef UnitOfMeasureSetRef { get; }
    /// <summary>
    /// IsTaxIncluded flag is optional. If true 
    /// then the amount in the transaction line for this item should be treated as tax included, 
    /// and any taxes calculated by QuickBooks should be subtracted from the line amount accordingly.
    /// </summary>
    IQBBoolType IsTaxIncluded { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional.
    /// </summary>
    IQBBaseRef SalesTaxCodeRef { get; }
    /// <summary>
    /// This type ends with 2000 element in ItemInventoryAdd and set to 2000 chars maximum.
    /// </summary>
    IQBStringType SalesDesc { get; }
    /// <summary>
    /// Default sales price per unit to customers.This type has 14 char decimal place numeric string.
    /// </summary>
    IQBPriceType SalesPrice { get; }
    /// <summary>
    /// IncomeAccountRef is optional. Account should be already defined 
    /// with corresponding AccountType must be IncomeAccount or Income 
    /// type AccountRef otherwise throws error.
    /// </summary>
    IQBBaseRef IncomeAccountRef { get; }
    /// <summary>
    /// Purchase Description is optional.This element ends with 2000 and uses maximum 2000 char.
    /// </summary>
    IQBStringType PurchaseDesc { get; }
    /// <summary>
    /// Standard purchase price per unit to vendors.This type is in decimal place fourteen numeric string.
    /// </summary>
    IQBPriceType PurchaseCost { get; }
    /// <summary>
    /// PurchaseTaxCodeRef is optional.
    /// </summary>
    IQBBaseRef PurchaseTaxCodeRef { get; }
    /// <summary>
    /// COGSAccountRef is optional .If CogsAccountRef has been given then IsInactive must be 0 or false.
    /// </summary>
    IQBBaseRef COGSAccountRef { get; }
    /// <summary>
    /// PrefVendorRef is optional. Preferred vendor for this item may use default.
    /// </summary>
    IQBBaseRef PrefVendorRef { get; }
    /// <summary>
    /// AssetAccountRef is optional.
    /// If AssetAccountRef has been given then IsInactive must be 0 or false.
    /// </summary>
    IQBBaseRef AssetAccountRef { get; }
    /// <summary>
    /// ReorderPoint is optional.  Number of units at which you plan to reorder, QUANTYPE.
    /// </summary>
    IQBQuanType ReorderPoint { get; }
    /// <summary>
    /// Max is optional.  Calculated from buildPointStringType of Max.
    /// </summary>
    IQBQuanType Max { get; }
    /// <summary>
    /// QuantityonHand is optional.
    /// </summary>
    IQBQuanType QuantityOnHand { get; }
    /// <summary>
    /// TotalValue is optional.
    /// </summary>
    IQBAmountType TotalValue { get; }
    /// <summary>
    /// InventoryDate is optional.
    /// </summary>
    IQBDateType InventoryDate { get; }
    /// <summary>
    /// ExternalGUID is optional.
    /// </summary>
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// List of one or more data to be returned to the client which may include implicit return element with the response.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemInventoryAdd request; it carries the new ListID and EditSequence needed for
  /// later modifies.
  /// </summary>
  public interface IItemInventoryAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemInventory.
    /// </summary>
    IItemInventoryRet ItemInventoryRet { get; }
    /// <summary>
    /// If the ItemInventoryAdd caused a transaction to be included in the Recovery, 
    /// an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
