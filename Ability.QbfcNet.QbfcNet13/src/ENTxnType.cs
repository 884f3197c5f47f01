/*
 * Twenty-seven transaction kinds in alphabetical order, numbered 0 to 26, each described by its
 * name after the tt prefix. ENTxnTypeFilter lists these same members in the same order but starts
 * with All at 0. Every filter value is therefore this value plus one.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnType
  {
    [Description("ARRefundCreditCard")]
    ttARRefundCreditCard = 0,

    [Description("Bill")]
    ttBill = 1,

    [Description("BillPaymentCheck")]
    ttBillPaymentCheck = 2,

    [Description("BillPaymentCreditCard")]
    ttBillPaymentCreditCard = 3,

    /// <summary>
    /// ttBuildAssembly is 4 here, but ENTemplateType has its own ttBuildAssembly at 0, so the
    /// member is always qualified with its type.
    /// </summary>
    [Description("BuildAssembly")]
    ttBuildAssembly = 4,

    [Description("Charge")]
    ttCharge = 5,

    [Description("Check")]
    ttCheck = 6,

    [Description("CreditCardCharge")]
    ttCreditCardCharge = 7,

    [Description("CreditCardCredit")]
    ttCreditCardCredit = 8,

    [Description("CreditMemo")]
    ttCreditMemo = 9,

    [Description("Deposit")]
    ttDeposit = 10,

    [Description("Estimate")]
    ttEstimate = 11,

    [Description("InventoryAdjustment")]
    ttInventoryAdjustment = 12,

    [Description("Invoice")]
    ttInvoice = 13,

    [Description("ItemReceipt")]
    ttItemReceipt = 14,

    [Description("JournalEntry")]
    ttJournalEntry = 15,

    /// <summary>
    /// LiabilityAdjustment, Paycheck and PayrollLiabilityCheck (16 to 18) are absent from
    /// ENTxnDelType and ENTxnDataExtType. Those enums continue at PurchaseOrder 16, where this one
    /// has it at 19.
    /// </summary>
    [Description("LiabilityAdjustment")]
    ttLiabilityAdjustment = 16,

    [Description("Paycheck")]
    ttPaycheck = 17,

    [Description("PayrollLiabilityCheck")]
    ttPayrollLiabilityCheck = 18,

    [Description("PurchaseOrder")]
    ttPurchaseOrder = 19,

    [Description("ReceivePayment")]
    ttReceivePayment = 20,

    [Description("SalesOrder")]
    ttSalesOrder = 21,

    [Description("SalesReceipt")]
    ttSalesReceipt = 22,

    [Description("SalesTaxPaymentCheck")]
    ttSalesTaxPaymentCheck = 23,

    [Description("Transfer")]
    ttTransfer = 24,

    [Description("VendorCredit")]
    ttVendorCredit = 25,

    [Description("YTDAdjustment")]
    ttYTDAdjustment = 26
  }
}
