/*
 * Holds an ENTxnEventType value and converts it to and from the element text used in qbXML, such
 * as tetCreditMemo to "CreditMemo". GetAsString and ToXmlString read the value stored by the
 * QBBaseType base through asString. SetAsString parses with fromString and then hands the result
 * to the base's SetValue. The two static switches mirror each other with 22 entries each, so an
 * enum member present in only one of them throws on the other side.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public sealed class QBENTxnEventTypeType : QBBaseType<ENTxnEventType>, IQBENTxnEventTypeType
    {
        internal QBENTxnEventTypeType(bool init) { }

        /// <summary>
        /// Formats the base-held _value. A value with no case in asString throws
        /// InvalidOperationException instead of returning text.
        /// </summary>
        public string GetAsString()
        {
            return asString(_value);
        }

        /// <summary>
        /// Internal serialization hook that returns GetAsString's text unchanged, so XML output and
        /// the public string form cannot diverge.
        /// </summary>
        internal string ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(string val)
        {
            // Parsing happens before SetValue. An invalid string therefore throws and leaves the
            // previously stored value untouched.
            SetValue(fromString(val));
        }

        public static string asString(ENTxnEventType val)
        {
            // Each member maps to its name without the "tet" prefix. For example,
            // tetSalesTaxPaymentCheck becomes "SalesTaxPaymentCheck" and tetARRefundCreditCard
            // becomes "ARRefundCreditCard".
            switch (val)
            {
                case ENTxnEventType.tetARRefundCreditCard:
                    return "ARRefundCreditCard";
                case ENTxnEventType.tetBill:
                    return "Bill";
                case ENTxnEventType.tetBillPaymentCheck:
                    return "BillPaymentCheck";
                case ENTxnEventType.tetBillPaymentCreditCard:
                    return "BillPaymentCreditCard";
                case ENTxnEventType.tetCharge:
                    return "Charge";
                case ENTxnEventType.tetCheck:
                    return "Check";
                case ENTxnEventType.tetCreditCardCharge:
                    return "CreditCardCharge";
                case ENTxnEventType.tetCreditCardCredit:
                    return "CreditCardCredit";
                case ENTxnEventType.tetCreditMemo:
                    return "CreditMemo";
                case ENTxnEventType.tetDeposit:
                    return "Deposit";
                case ENTxnEventType.tetEstimate:
                    return "Estimate";
                case ENTxnEventType.tetInventoryAdjustment:
                    return "InventoryAdjustment";
                case ENTxnEventType.tetInvoice:
                    return "Invoice";
                case ENTxnEventType.tetItemReceipt:
                    return "ItemReceipt";
                case ENTxnEventType.tetJournalEntry:
                    return "JournalEntry";
                case ENTxnEventType.tetPurchaseOrder:
                    return "PurchaseOrder";
                case ENTxnEventType.tetReceivePayment:
                    return "ReceivePayment";
                case ENTxnEventType.tetSalesOrder:
                    return "SalesOrder";
                case ENTxnEventType.tetSalesReceipt:
                    return "SalesReceipt";
                case ENTxnEventType.tetSalesTaxPaymentCheck:
                    return "SalesTaxPaymentCheck";
                case ENTxnEventType.tetTimeTracking:
                    return "TimeTracking";
                case ENTxnEventType.tetVendorCredit:
                    return "VendorCredit";
                // Reached only by a value outside the 22 listed members, such as an integer cast
                // to the enum. No message is attached.
                default:
                    throw new System.InvalidOperationException();
            }
        }

        public static ENTxnEventType fromString(string val)
        {
            // Matching is exact and case-sensitive. "Invoice" parses, while "invoice" or "
            // Invoice" falls to the default and throws.
            switch (val)
            {
                case "ARRefundCreditCard":
                    return ENTxnEventType.tetARRefundCreditCard;
                case "Bill":
                    return ENTxnEventType.tetBill;
                case "BillPaymentCheck":
                    return ENTxnEventType.tetBillPaymentCheck;
                case "BillPaymentCreditCard":
                    return ENTxnEventType.tetBillPaymentCreditCard;
                case "Charge":
                    return ENTxnEventType.tetCharge;
                case "Check":
                    return ENTxnEventType.tetCheck;
                case "CreditCardCharge":
                    return ENTxnEventType.tetCreditCardCharge;
                case "CreditCardCredit":
                    return ENTxnEventType.tetCreditCardCredit;
                case "CreditMemo":
                    return ENTxnEventType.tetCreditMemo;
                case "Deposit":
                    return ENTxnEventType.tetDeposit;
                case "Estimate":
                    return ENTxnEventType.tetEstimate;
                case "InventoryAdjustment":
                    return ENTxnEventType.tetInventoryAdjustment;
                case "Invoice":
                    return ENTxnEventType.tetInvoice;
                case "ItemReceipt":
                    return ENTxnEventType.tetItemReceipt;
                case "JournalEntry":
                    return ENTxnEventType.tetJournalEntry;
                case "PurchaseOrder":
                    return ENTxnEventType.tetPurchaseOrder;
                case "ReceivePayment":
                    return ENTxnEventType.tetReceivePayment;
                case "SalesOrder":
                    return ENTxnEventType.tetSalesOrder;
                case "SalesReceipt":
                    return ENTxnEventType.tetSalesReceipt;
                case "SalesTaxPaymentCheck":
                    return ENTxnEventType.tetSalesTaxPaymentCheck;
                case "TimeTracking":
                    return ENTxnEventType.tetTimeTracking;
                case "VendorCredit":
                    return ENTxnEventType.tetVendorCredit;
                default:
                    // The offending text is echoed in the message. A null input concatenates as
                    // empty, giving "Invalid value: ''".
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
