using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemGroup.It takes one ItemGroupMod and returns an ItemGroupRet.
  /// </summary>
  public interface IItemGroupMod : IQBBase
  {
    /// <summary>
    /// Unique Company File Item Group Id (mandatory).
    /// </summary>
    IQBIDType ListID { get; }
    /// <summary>
    /// Unique edit sequence Item Group id (mandatory).
    /// </summary>
    IQBStringType EditSequence { get; }
    /// <summary>
    /// Item Name. Only "name" is mandatory.
    /// </summary>
    IQBStringType Name { get; }
    /// <summary>
    /// BarCode element and its two mandatory sub-element are optional.
    /// </summary>
    IBarCode BarCode { get; }
    /// <summary>
    /// IsActive flag is optional.
    /// </summary>
    IQBBoolType IsActive { get; }
    /// <summary>
    /// ItemDesc is used to store the description of the item.
    /// </summary>
    IQBStringType ItemDesc { get; }
    /// <summary>
    /// UnitOfMeasureSetRef is optional.
    /// </summary>
    IQBBaseRef UnitOfMeasureSetRef { get; }
    /// <summary>
    /// If the UnitOfMeasure set changes as a result of the edit, and the item is used in one or more transactions,
    ///  then ForceUOMChange must be set to true; otherwise, leave it out.
    /// </summary>
    IQBBoolType ForceUOMChange { get; }
    /// <summary>
    /// IsPrintItemsInGroup flag is optional.
    /// </summary>
    IQBBoolType IsPrintItemsInGroup { get; }
    /// <summary>
    /// ORItemGroupLine element holds the ItemGroupLine and InventorySiteLocation Aggregate.
    /// Either of the element is mandatory.
    /// </summary>
    IORItemGroupLine ORItemGroupLine { get; }
    /// <summary>
    /// List of one or more data changes of an item group.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemGroupMod request; it carries the group as it stands after the edit,
  /// including its new EditSequence for any later modify.
  /// </summary>
  public interface IItemGroupModRs : IResponse
  {
    /// <summary>
    /// The modified ItemGroup.
    /// </summary>
    IItemGroupRet ItemGroupRet { get; }
    /// <summary>
    /// If the ItemGroupMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for item groups; as an iterator request it can return results in batches rather than all
  /// at once.
  /// </summary>
  public interface IItemGroupQuery : IIteratorRq, IQBBase
  {
    /// <summary>
    /// Choice of filter: by ListID, by name, or by list filter; set only one branch.
    /// </summary>
    IORListQuery ORListQuery { get; }
    /// <summary>
    /// Names the Ret elements to return, which trims the response to those fields.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
    /// <summary>
    /// GUIDs of owners whose custom fields should come back in DataExtRetList.
    /// </summary>
    IGUIDList OwnerIDList { get; }
  }

  /// <summary>
  /// Response to an ItemGroupQuery; the list may hold zero or more groups.
  /// </summary>
  public interface IItemGroupQueryRs : IResponse
  {
    IItemGroupRetList ItemGroupRetList { get; }
  }

  /// <summary>
  /// An item group record as read back from the company file.
  /// </summary>
  public interface IItemGroupRet : IQBBase
  {
    IQBIDType ListID { get; }
    IQBDateTimeType TimeCreated { get; }
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Changes on every edit; pass the latest value back in ItemGroupMod or the modify is refused.
    /// </summary>
    IQBStringType EditSequence { get; }
    IQBStringType Name { get; }
    /// <summary>
    /// Read back as a plain value, whereas add and modify requests set it through the BarCode
    /// aggregate.
    /// </summary>
    IQBStringType BarCodeValue { get; }
    IQBBoolType IsActive { get; }
    IQBStringType ItemDesc { get; }
    IQBBaseRef UnitOfMeasureSetRef { get; }
    IQBBoolType IsPrintItemsInGroup { get; }
    IQBENSpecialItemTypeType SpecialItemType { get; }
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// The member items and their quantities within the group.
    /// </summary>
    IItemGroupLineList ItemGroupLineList { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
