using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Adds an ItemReceipt.It takes one ItemReceiptAdd and returns an ItemReceiptRet.
  /// </summary>
  public interface IItemReceiptAdd : IQBBase
  {
    /// <summary>
    /// defMacro is optional field which assigns a macro name to the transaction
    /// so that later requests in the same message can refer to it.
    /// </summary>
    IQBStringType defMacro { get; }
    /// <summary>
    /// VendorRef is the vendor the items are received from.
    /// </summary>
    IQBBaseRef VendorRef { get; }
    /// <summary>
    /// APAccountRef is optional field through APAccountName and APAccountList Id FullName.
    /// The corresponding Account should be defined 
    /// and Account AccountType must be AccountsPayable otherwise throw error.
    /// </summary>
    IQBBaseRef APAccountRef { get; }
    /// <summary>
    /// TxnDate is optional which takes date which can be inserted between 01-01-1970 &lt; date &lt; 01-01-2100.
    /// </summary>
    IQBDateType TxnDate { get; }
    /// <summary>
    /// RefNumber is optional which takes numeric string with maximum thirty one chars.
    /// </summary>
    IQBStringType RefNumber { get; }
    /// <summary>
    /// Memo is optional field that in the ItemReceiptAdd
    /// takes 4095 chars maximum of arbitrary string.
    /// </summary>
    IQBStringType Memo { get; }
    /// <summary>
    /// IsTaxIncluded is optional field.
    /// That is True , the amount in the transaction line for this item 
    /// should be treated as taxed included, and any taxes calculated 
    /// by QuickBooks should be subtracted from the line amount accordingly.
    /// </summary>
    IQBBoolType IsTaxIncluded { get; }
    /// <summary>
    /// SalesTaxCodeRef is optional field  through SalesTaxCodeName 
    /// and SalesTaxCodeList Id FullName.
    /// The corresponding Sales Tax Item Code should be defined 
    /// otherwise throw error.
    /// </summary>
    IQBBaseRef SalesTaxCodeRef { get; }
    /// <summary>
    /// ExchangeRate is optional field that has FLOATTYPE of type 
    /// float between -99999999999 and +99999999999.
    /// </summary>
    IQBFloatType ExchangeRate { get; }
    /// <summary>
    /// ExternalGUID is optional field .
    /// This is used when integration with QuickBooks 
    /// where by irrespective of linking with CompanyListID or 
    /// transaction link ID
    /// is required for cross platform linkage.
    /// </summary>
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// LinkToTxnID (or LinkToTxnIDList) is optional.
    /// This sub element of ItemReceiptAdd MUST only be used for invoices,
    ///  credit memos, sales receipts or estimates that are related to a purchase order. 
    /// For POs which (for example) become an item receipt. 
    /// This list element of ItemReceipt is legacy code and must not use 
    /// LinkToTxnID(or LinkToTxnIDList) instead use the same sub element of ItemLine.
    /// </summary>
    IBSTRList LinkToTxnIDList { get; }
    /// <summary>
    /// ExpenseLineAdd should only be used when you want to add ExpenseLines.
    /// </summary>
    IExpenseLineAddList ExpenseLineAddList { get; }
    /// <summary>
    /// The ORItemLineAdd element has Mandatory element ItemLineAdd (choice).
    ///Only 1 available - ItemLineAdd which maps to a line item in ItemReceiptAdd, 
    ///ReceiptAdd.
    ///InventoryItems or any other item will be passed in as a line item 
    ///by using this element. 
    ///Also if making use of the 'Defaults' Macro feature, the OR Item will be held here.
    /// </summary>
    IORItemLineAddList ORItemLineAddList { get; }
    /// <summary>
    /// Response may require some additional data from the ItemReceiptAdd/Ret 
    /// object. Specify the names of these elements here (the corresponding elements in the Ret block will be returned).
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemReceiptAdd request; it carries the TxnID and EditSequence needed for
  /// ItemReceiptMod.
  /// </summary>
  public interface IItemReceiptAddRs : IResponse
  {
    /// <summary>
    /// The newly added ItemReceiptRet.
    /// </summary>
    IItemReceiptRet ItemReceiptRet { get; }
    /// <summary>
    /// If the ItemReceiptAdd caused a transaction to be included in the Recovery, 
    /// an ErrorRecovery element is returned as a child of the corresponding AddRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }
}
