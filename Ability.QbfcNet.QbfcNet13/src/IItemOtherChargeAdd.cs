using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemOtherCharge.It takes one ItemOtherChargeAdd and returns an ItemOtherChargeRet. 
  /// </summary>
  public interface IItemOtherChargeAdd : IQBBase
  {
    /// <summary>
    /// Item Name. Only "name" is mandatory.
    /// </summary>
    IQBStringType Name { get; }
    /// <summary>
    /// BarCode element and its two mandatory sub-element are optional.
    /// BarCodeValue is used to store a whole string of characters 
    /// that are expected to be read from a bar code scanner.
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemOtherCharge.
    /// </summary>
    IBarCode BarCode { get; }
    /// <summary>
    /// IsActive flag is optional.
    /// </summary>
    IQBBoolType IsActive { get; }
    /// <summary>
    /// ClassRef is optional field through ClassName and ClassList Id FullName.
    /// The corresponding Item Class should be defined.
    /// </summary>
    IQBBaseRef ClassRef { get; }
    /// <summary>
    /// ParentRef is optional field through ParentName and ParentList Id FullName.
    /// The corresponding Parent Item OtherCharge should be defined 
    /// otherwise throw error.
    /// </summary>
    IQBBaseRef ParentRef { get; }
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
  /// Response to an ItemOtherChargeAdd request, carrying the stored item.
  /// </summary>
  public interface IItemOtherChargeAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemOtherCharge.
    /// </summary>
    IItemOtherChargeRet ItemOtherChargeRet { get; }
    /// <summary>
    /// If the ItemOtherChargeAdd caused a transaction to be included in the Recovery, 
    /// an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
