using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemOtherCharge.It takes one ItemOtherChargeMod and returns an ItemOtherChargeRet. 
  /// </summary>
  public interface IItemOtherChargeMod : IQBBase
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
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemOtherCharge.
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
    /// The corresponding Parent Item OtherCharge should be defined otherwise throw error.
    /// </summary>
    IQBBaseRef ParentRef { get; }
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
    /// List of one or more data changes of an ItemOtherCharge.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemOtherChargeMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemOtherChargeModRs : IResponse
  {
    /// <summary>
    /// The modified ItemOtherCharge.
    /// </summary>
    IItemOtherChargeRet ItemOtherChargeRet { get; }
    /// <summary>
    /// If the ItemOtherChargeMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for other-charge items; as an iterator it can return results in batches.
  /// </summary>
  public interface IItemOtherChargeQuery : IIteratorRq, IQBBase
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
  /// Response to the other-charge query; the list may be empty.
  /// </summary>
  public interface IItemOtherChargeQueryRs : IResponse
  {
    IItemOtherChargeRetList ItemOtherChargeRetList { get; }
  }

  /// <summary>
  /// An other-charge item record as read back from the company file.
  /// </summary>
  public interface IItemOtherChargeRet : IQBBase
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
    IQBBoolType IsTaxIncluded { get; }
    IQBBaseRef SalesTaxCodeRef { get; }
    IORSalesPurchase ORSalesPurchase { get; }
    /// <summary>
    /// Set when the item is a special system item, which is read back here but not set on add.
    /// </summary>
    IQBENSpecialItemTypeType SpecialItemType { get; }
    IQBGUIDType ExternalGUID { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
