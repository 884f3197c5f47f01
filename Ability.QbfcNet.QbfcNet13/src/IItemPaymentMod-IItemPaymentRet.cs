using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemPayment.It takes one ItemPaymentMod and returns an ItemPaymentRet. 
  /// This object is available on all our systems, but UK only uses 4 payment methods.
  /// </summary>
  public interface IItemPaymentMod : IQBBase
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
    /// BarCodeAssigned is to indicate whether the BarCode is assigned from the ItemPayment.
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
    /// This element ends with 4000 and set to 4000 chars maximum.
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
    /// List of one or more data changes of an ItemPayment.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemPaymentMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemPaymentModRs : IResponse
  {
    /// <summary>
    /// The modified ItemPayment.
    /// </summary>
    IItemPaymentRet ItemPaymentRet { get; }
    /// <summary>
    /// If the ItemPaymentMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for payment items; as an iterator it can return results in batches.
  /// </summary>
  public interface IItemPaymentQuery : IIteratorRq, IQBBase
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
  /// Response to the payment item query; the list may be empty.
  /// </summary>
  public interface IItemPaymentQueryRs : IResponse
  {
    IItemPaymentRetList ItemPaymentRetList { get; }
  }

  /// <summary>
  /// A payment item record; it has no parent, so it has neither FullName nor Sublevel.
  /// </summary>
  public interface IItemPaymentRet : IQBBase
  {
    IQBIDType ListID { get; }
    IQBDateTimeType TimeCreated { get; }
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Must be sent back unchanged in the next ItemPaymentMod.
    /// </summary>
    IQBStringType EditSequence { get; }
    IQBStringType Name { get; }
    IQBStringType BarCodeValue { get; }
    IQBBoolType IsActive { get; }
    IQBBaseRef ClassRef { get; }
    IQBStringType ItemDesc { get; }
    IQBBaseRef DepositToAccountRef { get; }
    IQBBaseRef PaymentMethodRef { get; }
    IQBGUIDType ExternalGUID { get; }
    IDataExtRetList DataExtRetList { get; }
  }
}
