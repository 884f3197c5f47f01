/*
 * Twenty-five transaction kinds in alphabetical order, numbered 0 to 24, each described by its
 * name after the tdt prefix. It has the ENTxnDataExtType members at the same numbers up to
 * SalesTaxPaymentCheck (20). It then adds TimeTracking, TransferInventory and VehicleMileage
 * before VendorCredit.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
  public enum ENTxnDelType
  {
    [Description("ARRefundCreditCard")]
    tdtARRefundCreditCard = 0,

    [Description("Bill")]
    tdtBill = 1,

    [Description("BillPaymentCheck")]
    tdtBillPaymentCheck = 2,

    [Description("BillPaymentCreditCard")]
    tdtBillPaymentCreditCard = 3,

    [Description("BuildAssembly")]
    tdtBuildAssembly = 4,

    [Description("Charge")]
    tdtCharge = 5,

    [Description("Check")]
    tdtCheck = 6,

    [Description("CreditCardCharge")]
    tdtCreditCardCharge = 7,

    [Description("CreditCardCredit")]
    tdtCreditCardCredit = 8,

    [Description("CreditMemo")]
    tdtCreditMemo = 9,

    [Description("Deposit")]
    tdtDeposit = 10,

    [Description("Estimate")]
    tdtEstimate = 11,

    [Description("InventoryAdjustment")]
    tdtInventoryAdjustment = 12,

    [Description("Invoice")]
    tdtInvoice = 13,

    [Description("ItemReceipt")]
    tdtItemReceipt = 14,

    [Description("JournalEntry")]
    tdtJournalEntry = 15,

    [Description("PurchaseOrder")]
    tdtPurchaseOrder = 16,

    [Description("ReceivePayment")]
    tdtReceivePayment = 17,

    [Description("SalesOrder")]
    tdtSalesOrder = 18,

    [Description("SalesReceipt")]
    tdtSalesReceipt = 19,

    [Description("SalesTaxPaymentCheck")]
    tdtSalesTaxPaymentCheck = 20,

    /// <summary>
    /// TimeTracking is 21 here and 20 in ENTxnEventType.
    /// </summary>
    [Description("TimeTracking")]
    tdtTimeTracking = 21,

    /// <summary>
    /// TransferInventory (22) and VehicleMileage (23) push VendorCredit to 24, three above its
    /// ENTxnDataExtType value.
    /// </summary>
    [Description("TransferInventory")]
    tdtTransferInventory = 22,

    [Description("VehicleMileage")]
    tdtVehicleMileage = 23,

    [Description("VendorCredit")]
    tdtVendorCredit = 24
  }
}
