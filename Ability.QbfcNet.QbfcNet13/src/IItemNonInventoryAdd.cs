using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemNonInventory.It takes one ItemNonInventoryAdd and returns an ItemNonInventoryRet. 
  /// This is used only for Canadian, UK and US companies.
  /// </summary>
  public interface IItemNonInventoryAdd : IQBBase
  {
    /// <summary>
    /// Item Name. Only "name" is mandatory.
    /// </summary>
    IQBStringType Name { get; }
    /// <summary>
    /// BarCode element and its two mandatory sub-element are optional.
    /// BarCodeValue is used to store a whole string of characters 
    /// that are expected to be read from a bar code scanner.
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemNonInventory.
    /// </summary>
    IBarCode BarCode { get; }
    /// <summary>
    /// IsActive flag is optional.
    /// </summary>
    IQBBoolType IsActive { get; }
    /// <summary>
    /// ParentRef is optional field through ParentName and ParentList Id FullName.
    /// The corresponding Parent Item NonInventory should be defined 
    /// otherwise throw error.
    /// </summary>
    IQBBaseRef ParentRef { get; }
    /// <summary>
    /// ClassRef is optional field through ClassName and ClassList Id FullName.
    /// The corresponding Item Class should be defined.
    /// </summary>
    IQBBaseRef ClassRef { get; }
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
    /// ORSalesPurchase is optional. It has the ItemSalesTax and holds SalesAndPurchase element.
    /// </summary>
    IORSalesPurchase ORSalesPurchase { get; }
    /// <summary>
    /// ExternalGUID is optional.
    /// </summary>
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// List of one or more data to be returned to the client which may 
    /// include implicit return element with the response.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemNonInventoryAdd request, carrying the stored item.
  /// </summary>
  public interface IItemNonInventoryAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemNonInventory.
    /// </summary>
    IItemNonInventoryRet ItemNonInventoryRet { get; }
    /// <summary>
    /// If the ItemNonInventoryAdd caused a transaction to be included in the Recovery, 
    /// an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
