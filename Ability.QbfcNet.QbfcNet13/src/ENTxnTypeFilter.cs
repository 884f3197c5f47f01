/*
 * Twenty-eight filter values, numbered 0 to 27: All first, then every ENTxnType member in the same
 * alphabetical order, each described by its name after the ttf prefix. Converting from ENTxnType
 * by integer means adding one; for example, ttInvoice 13 becomes ttfInvoice 14. Casting 13 without
 * the offset gives ttfInventoryAdjustment.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnTypeFilter
  {
    /// <summary>
    /// All at 0 has no ENTxnType counterpart. Subtracting one from it gives -1, which no ENTxnType
    /// member holds.
    /// </summary>
    [Description("All")]
    ttfAll = 0,

    [Description("ARRefundCreditCard")]
    ttfARRefundCreditCard = 1,

    [Description("Bill")]
    ttfBill = 2,

    [Description("BillPaymentCheck")]
    ttfBillPaymentCheck = 3,

    [Description("BillPaymentCreditCard")]
    ttfBillPaymentCreditCard = 4,

    [Description("BuildAssembly")]
    ttfBuildAssembly = 5,

    [Description("Charge")]
    ttfCharge = 6,

    [Description("Check")]
    ttfCheck = 7,

    [Description("CreditCardCharge")]
    ttfCreditCardCharge = 8,

    [Description("CreditCardCredit")]
    ttfCreditCardCredit = 9,

    [Description("CreditMemo")]
    ttfCreditMemo = 10,

    [Description("Deposit")]
    ttfDeposit = 11,

    [Description("Estimate")]
    ttfEstimate = 12,

    [Description("InventoryAdjustment")]
    ttfInventoryAdjustment = 13,

    [Description("Invoice")]
    ttfInvoice = 14,

    [Description("ItemReceipt")]
    ttfItemReceipt = 15,

    [Description("JournalEntry")]
    ttfJournalEntry = 16,

    [Description("LiabilityAdjustment")]
    ttfLiabilityAdjustment = 17,

    [Description("Paycheck")]
    ttfPaycheck = 18,

    [Description("PayrollLiabilityCheck")]
    ttfPayrollLiabilityCheck = 19,

    [Description("PurchaseOrder")]
    ttfPurchaseOrder = 20,

    [Description("ReceivePayment")]
    ttfReceivePayment = 21,

    [Description("SalesOrder")]
    ttfSalesOrder = 22,

    [Description("SalesReceipt")]
    ttfSalesReceipt = 23,

    [Description("SalesTaxPaymentCheck")]
    ttfSalesTaxPaymentCheck = 24,

    [Description("Transfer")]
    ttfTransfer = 25,

    [Description("VendorCredit")]
    ttfVendorCredit = 26,

    /// <summary>
    /// The highest value, 27, is one above ttYTDAdjustment's 26.
    /// </summary>
    [Description("YTDAdjustment")]
    ttfYTDAdjustment = 27
  }
}
