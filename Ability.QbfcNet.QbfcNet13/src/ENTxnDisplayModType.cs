/*
 * Twenty-one transaction kinds in alphabetical order, numbered 0 to 20, each described by its name
 * after the tdmt prefix. It begins at Bill with no ARRefundCreditCard, so each value is one lower
 * than the same-named ENTxnDataExtType member. For example, tdmtInvoice is 12 where tdetInvoice is
 * 13.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnDisplayModType
  {
    [Description("Bill")]
    tdmtBill = 0,

    /// <summary>
    /// BillPaymentCheck (1) and BillPaymentCreditCard (2) are separate members here, where
    /// ENTxnDisplayAddType has only BillPayment at 1.
    /// </summary>
    [Description("BillPaymentCheck")]
    tdmtBillPaymentCheck = 1,

    [Description("BillPaymentCreditCard")]
    tdmtBillPaymentCreditCard = 2,

    [Description("BuildAssembly")]
    tdmtBuildAssembly = 3,

    [Description("Charge")]
    tdmtCharge = 4,

    [Description("Check")]
    tdmtCheck = 5,

    [Description("CreditCardCharge")]
    tdmtCreditCardCharge = 6,

    [Description("CreditCardCredit")]
    tdmtCreditCardCredit = 7,

    [Description("CreditMemo")]
    tdmtCreditMemo = 8,

    [Description("Deposit")]
    tdmtDeposit = 9,

    [Description("Estimate")]
    tdmtEstimate = 10,

    [Description("InventoryAdjustment")]
    tdmtInventoryAdjustment = 11,

    [Description("Invoice")]
    tdmtInvoice = 12,

    [Description("ItemReceipt")]
    tdmtItemReceipt = 13,

    [Description("JournalEntry")]
    tdmtJournalEntry = 14,

    [Description("PurchaseOrder")]
    tdmtPurchaseOrder = 15,

    [Description("ReceivePayment")]
    tdmtReceivePayment = 16,

    [Description("SalesOrder")]
    tdmtSalesOrder = 17,

    [Description("SalesReceipt")]
    tdmtSalesReceipt = 18,

    [Description("SalesTaxPaymentCheck")]
    tdmtSalesTaxPaymentCheck = 19,

    [Description("VendorCredit")]
    tdmtVendorCredit = 20
  }
}
