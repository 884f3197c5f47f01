using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemInventoryAssembly.It takes one ItemInventoryAssemblyAdd and returns an ItemInventoryAssemblyRet.
  /// </summary>
  public interface IItemInventoryAssemblyAdd : IQBBase
  {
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
    /// IsTaxIncluded flag is optional. If true 
    /// then the amount in the transaction line for this item should be treated as taxed included,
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
    /// Sales Description is optional.This element ends with 2000 and uses maximum 2000 char.
    /// </summary>
    IQBStringType SalesDesc { get; }
    /// <summary>
    /// Default sales price per unit to customers.This type has 14 char decimal place numeric string.
    /// </summary>
    IQBPriceType SalesPrice { get; }
    /// <summary>
    /// IncomeAccountRef is optional.Account should be already defined
    /// with corresponding AccountType must be IncomeAccount or Income 
    /// type AccountRef otherwise it throws error.
    /// </summary>
    IQBBaseRef IncomeAccountRef { get; }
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
    /// BuildPoint is optional. Number of units at which you plan to build, QUANTYPE.
    /// </summary>
    IQBQuanType BuildPoint { get; }
    /// <summary>
    /// Max is optional.  Calculated from buildPointStringType of Max, QUANTYPE.
    /// </summary>
    IQBQuanType Max { get; }
    /// <summary>
    /// QuantityonHand is optional. IN QUANTYPE.
    /// </summary>
    IQBQuanType QuantityOnHand { get; }
    /// <summary>
    /// Starting value of stock on hand; paired with QuantityOnHand and InventoryDate to set the
    /// opening balance.
    /// </summary>
    IQBAmountType TotalValue { get; }
    /// <summary>
    /// Date on which the opening quantity and value take effect.
    /// </summary>
    IQBDateType InventoryDate { get; }
    /// <summary>
    /// Caller-chosen GUID used to link this item to an outside system.
    /// </summary>
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// Component items and quantities that make up one unit of the assembly.
    /// </summary>
    IItemInventoryAssemblyLineList ItemInventoryAssemblyLineList { get; }
    /// <summary>
    /// Names the Ret elements to return, which trims the response.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemInventoryAssemblyAdd request, carrying the stored assembly.
  /// </summary>
  public interface IItemInventoryAssemblyAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemInventoryAssembly.
    /// </summary>
    IItemInventoryAssemblyRet ItemInventoryAssemblyRet { get; }
    /// <summary>
    /// If the ItemInventoryAssemblyAdd caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
