using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemInventoryAssembly.It takes one ItemInventoryAssemblyMod and returns an ItemInventoryAssemblyRet.
  /// </summary>
  public interface IItemInventoryAssemblyMod : IQBBase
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
    /// BarCodeValue is used to store a whole string of characters that are expected to be read from a bar code scanner. 
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemInventoryAssembly.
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
    /// The corresponding Parent Item Inventory Assembly should be defined otherwise throw error.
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
    /// If the UnitOfMeasure set changes as a result of the edit, 
    /// and the item is used in one or more transactions, then ForceUOMChange must be set to true.
    /// </summary>
    IQBBoolType ForceUOMChange { get; }
    /// <summary>
    /// IsTaxIncluded flag is optional. 
    /// If true then the amount in the transaction line for this item should be treated as tax included, 
    /// and any taxes calculated by QuickBooks should be subtracted from the line amount accordingly.
    /// </summary>
    IQBBoolType IsTaxIncluded { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional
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
    ///This type has 14 char decimal place numeric string.
    /// </summary>
    IQBPriceType SalesPrice { get; }
    /// <summary>
    /// Income account for sales of this assembly; it takes effect on existing transactions only
    /// with ApplyIncomeAccountRefToExistingTxns.
    /// </summary>
    IQBBaseRef IncomeAccountRef { get; }
    /// <summary>
    /// ApplyIncomeAccountRefToExistingTxns has optional field. 
    /// ApplyIncomeAccountRefToExistingTxns is set to "true" can be used as a one-time option 
    /// to change the income account for a specific inventory item,
    /// or set of items - all transactions except payroll transactions will be updated to use the requested income account for the indicated items.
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
    /// PurchaseTaxCodeRef has optional field through PurchaseTaxCodeName and PurchaseTaxCodeList Id FullName.
    /// The corresponding Sales Tax Item Code should be defined otherwise throw error.
    /// </summary>
    IQBBaseRef PurchaseTaxCodeRef { get; }
    /// <summary>
    /// Cost of goods sold account used when the assembly is sold.
    /// </summary>
    IQBBaseRef COGSAccountRef { get; }
    /// <summary>
    /// Vendor suggested by default when purchasing this item.
    /// </summary>
    IQBBaseRef PrefVendorRef { get; }
    /// <summary>
    /// Inventory asset account that holds the stock value.
    /// </summary>
    IQBBaseRef AssetAccountRef { get; }
    /// <summary>
    /// BuildPoint is optional.Number of units at which you plan to build, QUANTYPE.
    /// </summary>
    IQBQuanType BuildPoint { get; }
    /// <summary>
    /// Max has optional element, calculated from buildPoint and it is StringType.
    /// </summary>
    IQBQuanType Max { get; }
    /// <summary>
    /// ORItemInventoryAssemblyLine holds mandatory elements ItemInventoryAssemblyLine 
    /// which is has mandatory element ItemInventoryRef.
    /// So, this Line item associates with ItemInventory for Item Assembly.
    /// </summary>
    IORItemInventoryAssemblyLine ORItemInventoryAssemblyLine { get; }
    /// <summary>
    /// List of one or more data changes of an ItemInventoryAssembly.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemInventoryAssemblyMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemInventoryAssemblyModRs : IResponse
  {
    /// <summary>
    /// The modified ItemInventoryAssembly.
    /// </summary>
    IItemInventoryAssemblyRet ItemInventoryAssemblyRet { get; }
    /// <summary>
    /// If the ItemInventoryAssemblyMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for assemblies; it can also filter by class, and being an iterator it can page through
  /// large catalogs.
  /// </summary>
  public interface IItemInventoryAssemblyQuery : IIteratorRq, IQBBase
  {
    /// <summary>
    /// Choice of filter by ListID, by name, or by list filter with owner ID and class; set only one
    /// branch.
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
  /// Response to the assembly query; the list may be empty.
  /// </summary>
  public interface IItemInventoryAssemblyQueryRs : IResponse
  {
    IItemInventoryAssemblyRetList ItemInventoryAssemblyRetList { get; }
  }

  /// <summary>
  /// An assembly record as read back from the company file.
  /// </summary>
  public interface IItemInventoryAssemblyRet : IQBBase
  {
    IQBIDType ListID { get; }
    IQBDateTimeType TimeCreated { get; }
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Must be sent back unchanged in the next modify; a stale value makes the modify fail.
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
    IQBQuanType BuildPoint { get; }
    IQBQuanType Max { get; }
    /// <summary>
    /// The following quantity and cost fields are computed by the company file and cannot be set
    /// through a modify.
    /// </summary>
    IQBQuanType QuantityOnHand { get; }
    IQBPriceType AverageCost { get; }
    IQBQuanType QuantityOnOrder { get; }
    IQBQuanType QuantityOnSalesOrder { get; }
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// Current component list of the assembly.
    /// </summary>
    IItemInventoryAssemblyLineList ItemInventoryAssemblyLineList { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
