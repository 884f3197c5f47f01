using System; // Provides an environment for applications that are console based etc.
using System.Collections.Generic; // Provides Generics based interfaces and classes.

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Modifies an ItemReceipt.It takes one ItemReceiptMod and returns an ItemReceiptRet.
  /// </summary>
  public interface IItemReceiptMod : IQBBase
  {
    /// <summary>
    /// TxnID is mandatory.
    /// </summary>
    IQBIDType TxnID { get; }
    /// <summary>
    /// EditSequence is mandatory field that denotes 
    /// unique edit sequence or number id of the item receipt.
    /// </summary>
    IQBStringType EditSequence { get; }
    /// <summary>
    /// VendorRef is optional field through VendorName and VendorList Id FullName.
    /// The corresponding Vendor should be defined 
    /// otherwise throw error.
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
    /// RefNumber is optional whichtakes numeric string with maximum thirty one chars.
    /// </summary>
    IQBStringType RefNumber { get; }
    /// <summary>
    /// Memo is optional field that in the ItemReceiptMod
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
    /// Is true clear ExpensLines and is optionally set and sets false otherwise.
    /// </summary>
    IQBBoolType ClearExpenseLines { get; }
    /// <summary>
    /// ExpenseLineMod should only be used when you want to modify ExpenseLines.
    /// </summary>
    IExpenseLineModList ExpenseLineModList { get; }
    /// <summary>
    /// Is true then clears ItemLines and is optionall set, false otherwise.
    /// </summary>
    IQBBoolType ClearItemLines { get; }
    /// <summary>
    /// The ORItemLineMod element has Mandatory element ItemLineMod (choice).
    /// Only 1 available - ItemLineMod which maps to a line item in the ItemReceiptMod,
    /// ReceiptMod.
    /// InventoryItems or any other item will be passed in as a line item 
    /// by using this element. 
    /// Also if making use of the 'Defaults' Macro feature, the OR Item will be held here.
    /// </summary>
    IORItemLineModList ORItemLineModList { get; }
    /// <summary>
    /// Response may require some additional data from the ItemReceiptMod/Ret object. Specify the names of these elements here (the corresponding elements in the Ret block will be returned).
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
  }

  /// <summary>
  /// Response to an ItemReceiptMod request; its EditSequence supersedes the one sent.
  /// </summary>
  public interface IItemReceiptModRs : IResponse
  {
    /// <summary>
    /// The modified ItemReceiptMod.
    /// </summary>
    IItemReceiptRet ItemReceiptRet { get; }
    /// <summary>
    /// If the ItemReceiptMod caused a transaction to be included in the Recovery, an ErrorRecovery element is returned as a child of the corresponding ModRs element.
    /// </summary>
    IErrorRecovery ErrorRecovery { get; }
  }

  /// <summary>
  /// Query for item receipts; as an iterator it can return results in batches.
  /// </summary>
  public interface IItemReceiptQuery : IIteratorRq, IQBBase
  {
    /// <summary>
    /// ORTxnQueryHolds should hold IORTxnQuery is either 
    /// TxnIDType or RefNumberList or RefNumberCaseSensitive 
    /// or TxnFilter or ORRefNumberQuery or ORRefNumberCaseSensitiveQuery or ORTxnFilter.
    /// </summary>
    IORTxnQuery ORTxnQuery { get; }
    /// <summary>
    /// IncludeLineItems is an optional flag that switches on/off
    /// the iterator over LineItems for requests that specify TxnFilter query csrequest.
    /// Its default value is false, and only Meta Data is returned by the response.
    /// </summary>
    IQBBoolType IncludeLineItems { get; }
    /// <summary>
    /// An optional flag that switches on/off the iterator over LinkedTxns 
    /// for requests that specify TxnFilter query csrequest.
    /// Default value is false and only Meta Data is returned by the response.
    /// </summary>
    IQBBoolType IncludeLinkedTxns { get; }
    /// <summary>
    /// List of data changes change.
    /// </summary>
    IBSTRList IncludeRetElementList { get; }
    /// <summary>
    /// OwnerIDList is optional hold list of GUIDs.
    /// The default value is 0 which means you do not have 
    /// access to any custom fields that were added by
    /// a third party.
    /// </summary>
    IGUIDList OwnerIDList { get; }
  }

  /// <summary>
  /// Response to the item receipt query; the list may be empty.
  /// </summary>
  public interface IItemReceiptQueryRs : IResponse
  {
    IItemReceiptRetList ItemReceiptRetList { get; }
  }

  public interface IItemReceiptRet : IQBBase
  {
    /// <summary>
    /// The data that are returned by the response may have 
    /// calculated values not specified in the request.
    /// TxnID Is Unique itemreceiptid value.
    /// </summary>
    IQBIDType TxnID { get; }
    /// <summary>
    /// Time the transaction was created.
    /// </summary>
    IQBDateTimeType TimeCreated { get; }
    /// <summary>
    /// Changes on every edit, along with EditSequence.
    /// </summary>
    IQBDateTimeType TimeModified { get; }
    /// <summary>
    /// Must be sent back unchanged in ItemReceiptMod; a stale value makes the modify fail.
    /// </summary>
    IQBStringType EditSequence { get; }
    /// <summary>
    /// There is a requirement that the TxnNumber is NOT unique amongst JournalEntry transactions.
    /// So technically, the transaction may not be identifiable 
    /// by the TxnNumber if it is a JournalEntryRet.
    /// </summary>
    IQBIntType TxnNumber { get; }
    /// <summary>
    /// When the response contains a link to another record -it is in full ListId with full name.
    /// Reference to the list of Vendors in the QuickBooks company file of the
    /// client application.
    /// </summary>
    IQBBaseRef VendorRef { get; }
    /// <summary>
    /// ORAccountRef is ORCurrencyRef or ORAccountRef which
    /// holds underneath CurrencyRef or AccountRef.
    /// </summary>
    IQBBaseRef ORAccountRef { get; }
    /// <summary>
    /// TxnDate is optional when used in ItemReceiptRet which is
    /// of type QBDateType especially for J is between Jan 1, 1970 and Jan 1, 2100.
    /// </summary>
    IQBDateType TxnDate { get; }
    /// <summary>
    /// TotalAmount is optional which is of amount type is server assigned
    /// special decimal place numeric type with minimal maximum value range, 
    /// between -1000000000000 and +1000000000000.
    /// </summary>
    IQBAmountType TotalAmount { get; }
    /// <summary>
    /// If the company is enabled to use multiple currencies, then the 
    /// transaction has an exchange rate and the currency used for the transaction 
    /// will be returned as a CurrencyRef.
    /// </summary>
    IQBBaseRef CurrencyRef { get; }
    /// <summary>
    /// If the company is enabled to use multiple currencies, then the 
    /// transaction has an exchange rate and this will be returned in the Response.
    /// </summary>
    IQBFloatType ExchangeRate { get; }
    /// <summary>
    /// The total of this transaction as converted to the home currency, based on the exchange rate.
    /// </summary>
    IQBAmountType TotalAmountInHomeCurrency { get; }
    /// <summary>
    /// RefNumber is optional which takes numeric string with maximum thirty one chars.
    /// </summary>
    IQBStringType RefNumber { get; }
    /// <summary>
    /// It returns straight from the database.
    /// Memo is optional field that in the ItemReceiptRet.
    /// </summary>
    IQBStringType Memo { get; }
    /// <summary>
    /// If a ItemReceiptMod is setting the 
    /// IsTaxIncluded to true, then the requested sales tax amount will be ignored.
    /// If IsTaxIncluded in a ItemReceiptQuery is set to true (while the 
    /// IsTaxIncluded for the record is false), then th ItemReceiptQueryRs
    /// will include a calculated sales tax amount.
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
    /// ExternalGUID is optional field .
    /// This is used when integration with QuickBooks 
    /// where by irrespective of linking with CompanyListID or 
    /// transaction link ID
    /// is required for cross platform linkage.
    /// </summary>
    IQBGUIDType ExternalGUID { get; }
    /// <summary>
    /// The LinkedTxn element is optional.
    /// To allow transaction links to be easily established 
    /// (in cases where other elements already specify the data). 
    /// A LinkedTxnAdd/Mod is taking TxnLinkType, TxnID and TxnLineID (if needed, when linking to Invoice) into account.
    /// </summary>
    ILinkedTxnList LinkedTxnList { get; }
    /// <summary>
    /// The ExpenseLine holds the element ExpenseLine 
    /// which is implemented through ExpenseLineAdd.
    /// </summary>
    IExpenseLineRetList ExpenseLineRetList { get; }
    /// <summary>
    ///The ORItemLineAdd element has Mandatory element ItemLineAdd (choice).
    ///Only 1 available - ItemLineAdd which maps to a line item in ItemReceiptAdd, 
    ///ReceiptAdd.
    ///InventoryItems or any other item will be passed in as a line item 
    ///by using this element. 
    ///Also if making use of the 'Defaults' Macro feature, the OR Item will be held here.
    /// </summary>
    IORItemLineRetList ORItemLineRetList { get; }
    /// <summary>
    /// It holds DataExtName and DataExtValue.
    /// </summary>
    IDataExtRetList DataExtRetList { get; }
  }
}
