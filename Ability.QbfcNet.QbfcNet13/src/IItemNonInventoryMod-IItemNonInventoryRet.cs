using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemNonInventory.It takes one ItemNonInventoryMod and returns an ItemNonInventoryRet. 
  /// This is used only for Canadian, UK and US companies.
  /// </summary>
  public interface IItemNonInventoryMod : IQBBase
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
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemNonInventory.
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
    /// The corresponding Parent Item NonInventory should be defined otherwise throw error.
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
    /// If true then the amount in the transaction line for this item should be treated as taxed included,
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
    /// ORSalesPurchaseMod has optional field ORSalesPurchase holds SalesOrPurchaseMod or SalesAndPurchaseMod.
    /// </summary>
    IORSalesPurchaseMod ORSalesPurchaseMod { get; }
    /// <summary>
    /// List of one or more data changes of an ItemNonInventory.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemNonInventoryMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemNonInventoryModRs : IResponse
  {
    /// <summary>
    /// The modified ItemNonInventory.
    /// </summary>
    IItemNonInventoryRet ItemNonInventoryRet { get; }
    /// <summary>
    /// If the ItemNonInventoryMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for non-inventory items; as an iterator it can return results in batches.
  /// </summary>
  public interface IItemNonInventoryQuery : IIteratorRq, IQBBase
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
  /// Response to the non-inventory item query; the list may be empty.
  /// </summary>
  public interface IItemNonInventoryQueryRs : IResponse
  {
    IItemNonInventoryRetList ItemNonInventoryRetList { get; }
  }

  /// <summary>
  /// A non-inventory item record as read back from the company file.
  /// </summary>
  public interface IItemNonInventoryRet : IQBBase
  {
    IQBIDType ListID { get; }
    IQBDateTimeType TimeCreated { get; }
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Must be sent back unchanged in the next modify.
    /// </summary>
    IQBStringType EditSequence { get; }
    IQBStringType Name { get; }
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
    /// <summary>
    /// Holds either sales-or-purchase data or sales-and-purchase data, matching how the item was
    /// set up.
    /// </summary>
    IORSalesPurchase ORSalesPurchase { get; }
    IQBGUIDType ExternalGUID { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
