/*
 * Twenty-two transaction kinds in alphabetical order, numbered 0 to 21, each described by its name
 * after the tet prefix. It has no BuildAssembly, so from Charge to JournalEntry each value sits
 * one below ENTxnType's. For example, tetCharge is 4 where ttCharge is 5.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnEventType
  {
    [Description("ARRefundCreditCard")]
    tetARRefundCreditCard = 0,

    [Description("Bill")]
    tetBill = 1,

    [Description("BillPaymentCheck")]
    tetBillPaymentCheck = 2,

    [Description("BillPaymentCreditCard")]
    tetBillPaymentCreditCard = 3,

    [Description("Charge")]
    tetCharge = 4,

    [Description("Check")]
    tetCheck = 5,

    [Description("CreditCardCharge")]
    tetCreditCardCharge = 6,

    [Description("CreditCardCredit")]
    tetCreditCardCredit = 7,

    [Description("CreditMemo")]
    tetCreditMemo = 8,

    [Description("Deposit")]
    tetDeposit = 9,

    [Description("Estimate")]
    tetEstimate = 10,

    [Description("InventoryAdjustment")]
    tetInventoryAdjustment = 11,

    [Description("Invoice")]
    tetInvoice = 12,

    [Description("ItemReceipt")]
    tetItemReceipt = 13,

    [Description("JournalEntry")]
    tetJournalEntry = 14,

    [Description("PurchaseOrder")]
    tetPurchaseOrder = 15,

    [Description("ReceivePayment")]
    tetReceivePayment = 16,

    [Description("SalesOrder")]
    tetSalesOrder = 17,

    [Description("SalesReceipt")]
    tetSalesReceipt = 18,

    [Description("SalesTaxPaymentCheck")]
    tetSalesTaxPaymentCheck = 19,

    /// <summary>
    /// TimeTracking at 20 has no ENTxnType member. It appears in ENTxnDelType at 21.
    /// </summary>
    [Description("TimeTracking")]
    tetTimeTracking = 20,

    [Description("VendorCredit")]
    tetVendorCredit = 21
  }
}
