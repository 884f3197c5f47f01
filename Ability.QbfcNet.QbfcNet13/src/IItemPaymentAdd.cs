using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemPayment.It takes one ItemPaymentAdd and returns an ItemPaymentRet. 
  /// This object is available on all our systems, but UK only uses 4 payment methods.
  /// </summary>
  public interface IItemPaymentAdd : IQBBase
  {
    /// <summary>
    /// Item Name. Only "name" is mandatory.
    /// </summary>
    IQBStringType Name { get; }
    /// <summary>
    /// BarCode element and its two mandatory sub-element are optional.
    /// BarCodeValue is used to store a whole string of characters 
    /// that are expected to be read from a bar code scanner.
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemPayment.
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
    /// ItemDesc is optional.This element ends with "Desc" and serves maximum 4000 chars.
    /// </summary>
    IQBStringType ItemDesc { get; }
    /// <summary>
    /// DepositToAccountRef is optional field through DepositToAccountRef and DepositToList Id FullName.
    /// In ItemPayment it is legacy field and result gets rejected by qbXML.
    /// </summary>
    IQBBaseRef DepositToAccountRef { get; }
    /// <summary>
    /// PaymentMethodRef is optional field through PaymentMethodName
    /// and PaymentMethodList Id FullName.In ItemPayment it is legacy field 
    /// and result gets rejected by qbXML.
    /// </summary>
    IQBBaseRef PaymentMethodRef { get; }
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
  /// Response to an ItemPaymentAdd request, carrying the stored item.
  /// </summary>
  public interface IItemPaymentAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemPayment.
    /// </summary>
    IItemPaymentRet ItemPaymentRet { get; }
    /// <summary>
    /// If the ItemPaymentAdd caused a transaction to be included in the Recovery, 
    /// an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
