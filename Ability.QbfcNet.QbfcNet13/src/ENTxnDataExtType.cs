/*
 * Twenty-two transaction kinds in alphabetical order, numbered 0 to 21, each described by its name
 * after the tdet prefix. Values 0 through 20, from ARRefundCreditCard to SalesTaxPaymentCheck,
 * match ENTxnDelType member for member. Values 0 through 15 also match ENTxnType.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnDataExtType
  {
    [Description("ARRefundCreditCard")]
    tdetARRefundCreditCard = 0,

    [Description("Bill")]
    tdetBill = 1,

    [Description("BillPaymentCheck")]
    tdetBillPaymentCheck = 2,

    [Description("BillPaymentCreditCard")]
    tdetBillPaymentCreditCard = 3,

    [Description("BuildAssembly")]
    tdetBuildAssembly = 4,

    [Description("Charge")]
    tdetCharge = 5,

    [Description("Check")]
    tdetCheck = 6,

    [Description("CreditCardCharge")]
    tdetCreditCardCharge = 7,

    [Description("CreditCardCredit")]
    tdetCreditCardCredit = 8,

    [Description("CreditMemo")]
    tdetCreditMemo = 9,

    [Description("Deposit")]
    tdetDeposit = 10,

    [Description("Estimate")]
    tdetEstimate = 11,

    [Description("InventoryAdjustment")]
    tdetInventoryAdjustment = 12,

    [Description("Invoice")]
    tdetInvoice = 13,

    [Description("ItemReceipt")]
    tdetItemReceipt = 14,

    [Description("JournalEntry")]
    tdetJournalEntry = 15,

    [Description("PurchaseOrder")]
    tdetPurchaseOrder = 16,

    [Description("ReceivePayment")]
    tdetReceivePayment = 17,

    [Description("SalesOrder")]
    tdetSalesOrder = 18,

    [Description("SalesReceipt")]
    tdetSalesReceipt = 19,

    [Description("SalesTaxPaymentCheck")]
    tdetSalesTaxPaymentCheck = 20,

    /// <summary>
    /// VendorCredit is 21 here, 24 in ENTxnDelType and 25 in ENTxnType. Mapping between these enums
    /// therefore has to go by name, not by integer.
    /// </summary>
    [Description("VendorCredit")]
    tdetVendorCredit = 21
  }
}
