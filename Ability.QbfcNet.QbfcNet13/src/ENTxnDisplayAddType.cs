/*
 * Twenty transaction kinds in alphabetical order, numbered 0 to 19, each described by its name
 * after the tdat prefix. It starts at Bill, with no ARRefundCreditCard. It has one BillPayment
 * member where ENTxnDisplayModType has separate BillPaymentCheck and BillPaymentCreditCard
 * members.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnDisplayAddType
  {
    [Description("Bill")]
    tdatBill = 0,

    [Description("BillPayment")]
    tdatBillPayment = 1,

    /// <summary>
    /// From BuildAssembly on, each value is one below its ENTxnDisplayModType counterpart; for
    /// example, tdatBuildAssembly is 2 and tdmtBuildAssembly is 3.
    /// </summary>
    [Description("BuildAssembly")]
    tdatBuildAssembly = 2,

    [Description("Charge")]
    tdatCharge = 3,

    [Description("Check")]
    tdatCheck = 4,

    [Description("CreditCardCharge")]
    tdatCreditCardCharge = 5,

    [Description("CreditCardCredit")]
    tdatCreditCardCredit = 6,

    [Description("CreditMemo")]
    tdatCreditMemo = 7,

    [Description("Deposit")]
    tdatDeposit = 8,

    [Description("Estimate")]
    tdatEstimate = 9,

    [Description("InventoryAdjustment")]
    tdatInventoryAdjustment = 10,

    [Description("Invoice")]
    tdatInvoice = 11,

    [Description("ItemReceipt")]
    tdatItemReceipt = 12,

    [Description("JournalEntry")]
    tdatJournalEntry = 13,

    [Description("PurchaseOrder")]
    tdatPurchaseOrder = 14,

    [Description("ReceivePayment")]
    tdatReceivePayment = 15,

    [Description("SalesOrder")]
    tdatSalesOrder = 16,

    [Description("SalesReceipt")]
    tdatSalesReceipt = 17,

    [Description("SalesTaxPaymentCheck")]
    tdatSalesTaxPaymentCheck = 18,

    [Description("VendorCredit")]
    tdatVendorCredit = 19
  }
}
