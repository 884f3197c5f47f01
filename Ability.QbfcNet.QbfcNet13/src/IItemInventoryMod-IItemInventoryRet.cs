using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemInventory.It takes one ItemInventoryMod and returns an ItemInventoryRet.
  /// </summary>
  public interface IItemInventoryMod : IQBBase
  {
    /// <summary>
    /// Unique Item Id (mandatory).
    /// </summary>
    IQBIDType ListID { get; }
    /// <summary>
    /// Unique item edit sequence id or unique number (mandatory).
    /// </summary>
    IQBStringType EditSequence { get; }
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
    /// The corresponding Parent Item Inventory should be defined 
    /// otherwise throw error.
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
    /// ForceUOMChange flag is optional. If UnitOfMeasure set changes as a result of the edit, 
    /// and the item is used in transactions, then ForceUOMChange must be set to true.
    /// </summary>
    IQBBoolType ForceUOMChange { get; }
    /// <summary>
    /// IsTaxIncluded flag is optional. 
    /// If true then the amount in the transaction line for this item should be treated as tax included, 
    /// and any taxes calculated by QuickBooks should be subtracted from the line amount accordingly.
    /// </summary>
    IQBBoolType IsTaxIncluded { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional.
    /// This type is ends with -Ref and
    /// takes any of four macros: ListID, FullName, ListIDWithParent and FullNameWithParent for each component id and full name .
    /// </summary>
    IQBBaseRef SalesTaxCodeRef { get; }
    /// <summary>
    /// This type ends with 2000 element and set to 2000 chars maximum.
    /// </summary>
    IQBStringType SalesDesc { get; }
    /// <summary>
    /// Default sales price per unit to customers.
    /// </summary>
    IQBPriceType SalesPrice { get; }
    /// <summary>
    /// Income account for sales of this item; it changes existing transactions only together with
    /// ApplyIncomeAccountRefToExistingTxns.
    /// </summary>
    IQBBaseRef IncomeAccountRef { get; }
    /// <summary>
    /// ApplyIncomeAccountRefToExistingTxns is set to "true" can be used as a one-time option 
    /// to change the income account for a specific inventory item, or set of items -
    /// all transactions except payroll transactions will be updated to use the requested income account for the indicated items.
    /// </summary>
    IQBBoolType ApplyIncomeAccountRefToExistingTxns { get; }
    /// <summary>
    /// Purchase Description is optional.This element ends with 2000 and uses maximum 2000 char.
    /// </summary>
    IQBStringType PurchaseDesc { get; }
    /// <summary>
    /// Standard purchase price per unit to vendors. 
    /// This type is in decimal place fourteen numeric string and optional.
    /// </summary>
    IQBPriceType PurchaseCost { get; }
    /// <summary>
    /// Tax code applied on purchases of this item.
    /// </summary>
    IQBBaseRef PurchaseTaxCodeRef { get; }
    /// <summary>
    /// COGSAccountRef is optional .If CogsAccountRef has been given then IsInactive must be 0 or false.
    /// </summary>
    IQBBaseRef COGSAccountRef { get; }
    /// <summary>
    /// ApplyCOGSAccountRefToExistingTxns has optional field. 
    /// ApplyCOGSAccountRefToExistingTxns is set to "true" can be used as a one-time option 
    /// to change the cog's account for a specific inventory item, or set of items - 
    /// all transactions except payroll transactions will be updated to use the requested cog's account for the indicated items.
    /// </summary>
    IQBBoolType ApplyCOGSAccountRefToExistingTxns { get; }
    /// <summary>
    /// Vendor suggested by default when purchasing this item.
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
    /// List of data changes of an ItemInventory.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemInventoryMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemInventoryModRs : IResponse
  {
    /// <summary>
    /// The modified ItemInventory.
    /// </summary>
    IItemInventoryRet ItemInventoryRet { get; }
    /// <summary>
    /// If the ItemInventoryMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for inventory items, filterable by owner ID and class; as an iterator it can return
  /// results in batches.
  /// </summary>
  public interface IItemInventoryQuery : IIteratorRq, IQBBase
  {
    /// <summary>
    /// Choice of filter by ListID, by name, or by list filter; set only one branch.
    /// </summary>
    IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get; }
    /// <summary>
    /// Names the Ret elements to return.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
    /// <summary>
    /// Owner GUIDs whose custom fields should be returned.
    /// </summary>
    IGUIDList OwnerIDList { get; }
  }

  /// <summary>
  /// Response to the inventory item query; the list may be empty.
  /// </summary>
  public interface IItemInventoryQueryRs : IResponse
  {
    IItemInventoryRetList ItemInventoryRetList { get; }
  }

  /// <summary>
  /// An inventory item record as read back from the company file.
  /// </summary>
  public interface IItemInventoryRet : IQBBase
  {
    IQBIDType ListID { get; }
    IQBDateTimeType TimeCreated { get; }
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Must be sent back unchanged in the next ItemInventoryMod, or the modify fails.
    /// </summary>
    IQBStringType EditSequence { get; }
    IQBStringType Name { get; }
    /// <summary>
    /// Name with its parent path; Name alone is the last segment.
    /// </summary>
    IQBStringType FullName { get; }
    IQBStringType BarCodeValue { get; }
    IQBBoolType IsActive { get; }
    IQBBaseRef ClassRef { get; }
    IQBBaseRef ParentRef { get; }
    /// <summary>
    /// Nesting depth beneath top-level items, where zero means no parent.
    /// </summary>
    IQBIntType Sublevel { get; }
    IQBStringType ManufacturerPartNumber { get; }
    IQBBaseRef UnitOfMeasureSetRef { get; }
    IQBBoolType IsTaxIncluded { get; }
    IQBBaseRef SalesTaxCodeRef { get; }
    IQBStringType SalesDesc { get; }
    IQBPriceType SalesPrice { get; }
    IQBBaseRef IncomeAccountRef { get; }
    IQBStringType PurchaseDesc { get; }
    IQBPriceType PurchaseCost { get; }
    IQBBaseRef PurchaseTaxCodeRef { get; }
    IQBBaseRef COGSAccountRef { get; }
    IQBBaseRef PrefVendorRef { get; }
    IQBBaseRef AssetAccountRef { get; }
    IQBQuanType ReorderPoint { get; }
    IQBQuanType Max { get; }
    /// <summary>
    /// On-hand, average cost and order quantities are computed, and a modify does not accept them.
    /// </summary>
    IQBQuanType QuantityOnHand { get; }
    IQBPriceType AverageCost { get; }
    IQBQuanType QuantityOnOrder { get; }
    IQBQuanType QuantityOnSalesOrder { get; }
    IQBGUIDType ExternalGUID { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
