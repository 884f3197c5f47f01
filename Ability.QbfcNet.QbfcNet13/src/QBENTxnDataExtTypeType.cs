// ===============================================================================
// 
// QBENTxnDataExtTypeType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTxnDataExtType, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENTxnDataExtType in the inherited _value and converts it to and from its qbXML
	/// token. The 22 cases in asString and fromString pair one to one, so any token produced can be
	/// parsed back to the same member. The accepted set is narrower than the 25 tokens in
	/// QBENTxnDelTypeType: "TimeTracking", "TransferInventory" and "VehicleMileage" are rejected
	/// here.
	/// </summary>
	public sealed class QBENTxnDataExtTypeType : QBBaseType<ENTxnDataExtType>, IQBENTxnDataExtTypeType
	{
        /// <summary>
        /// Only code in this assembly can construct it; the body does not use init.
        /// </summary>
        internal QBENTxnDataExtTypeType(bool init)
		{
		}

        public string GetAsString()
		{
			// Passes the stored value through asString, so an unlisted value raises
			// InvalidOperationException.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Internal route for XML text, returning exactly what GetAsString returns.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// fromString throws before SetValue on a bad token, so the previous value survives.
			// Example: "JournalEntry" stores tdetJournalEntry.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Each token is the member name minus tdet; for example, tdetBillPaymentCreditCard gives
        /// "BillPaymentCreditCard". Names that share a start, such as Bill, BillPaymentCheck and
        /// BillPaymentCreditCard, are distinct entries.
        /// </summary>
        public static string asString(ENTxnDataExtType val)
		{
			switch (val)
			{
                    case ENTxnDataExtType.tdetARRefundCreditCard: return "ARRefundCreditCard";
                    case ENTxnDataExtType.tdetBill: return "Bill";
                    case ENTxnDataExtType.tdetBillPaymentCheck: return "BillPaymentCheck";
                    case ENTxnDataExtType.tdetBillPaymentCreditCard: return "BillPaymentCreditCard";
                    case ENTxnDataExtType.tdetBuildAssembly: return "BuildAssembly";
                    case ENTxnDataExtType.tdetCharge: return "Charge";
                    case ENTxnDataExtType.tdetCheck: return "Check";
                    case ENTxnDataExtType.tdetCreditCardCharge: return "CreditCardCharge";
                    case ENTxnDataExtType.tdetCreditCardCredit: return "CreditCardCredit";
                    case ENTxnDataExtType.tdetCreditMemo: return "CreditMemo";
                    case ENTxnDataExtType.tdetDeposit: return "Deposit";
                    case ENTxnDataExtType.tdetEstimate: return "Estimate";
                    case ENTxnDataExtType.tdetInventoryAdjustment: return "InventoryAdjustment";
                    case ENTxnDataExtType.tdetInvoice: return "Invoice";
                    case ENTxnDataExtType.tdetItemReceipt: return "ItemReceipt";
                    case ENTxnDataExtType.tdetJournalEntry: return "JournalEntry";
                    case ENTxnDataExtType.tdetPurchaseOrder: return "PurchaseOrder";
                    case ENTxnDataExtType.tdetReceivePayment: return "ReceivePayment";
                    case ENTxnDataExtType.tdetSalesOrder: return "SalesOrder";
                    case ENTxnDataExtType.tdetSalesReceipt: return "SalesReceipt";
                    case ENTxnDataExtType.tdetSalesTaxPaymentCheck: return "SalesTaxPaymentCheck";
                    case ENTxnDataExtType.tdetVendorCredit: return "VendorCredit";
				// Reached only by a value outside the 22 named members, and thrown without a
				// message.
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Inverse of asString, used by SetAsString to parse text into a member.
        /// </summary>
        public static ENTxnDataExtType fromString(string val)
		{
			// The ordinal, whole-string switch means "Bill" never matches "BillPaymentCheck", and
			// "CreditCardCharge" differs from "Charge". Case must match exactly.
			switch (val)
			{
                    case "ARRefundCreditCard": return ENTxnDataExtType.tdetARRefundCreditCard;
                    case "Bill": return ENTxnDataExtType.tdetBill;
                    case "BillPaymentCheck": return ENTxnDataExtType.tdetBillPaymentCheck;
                    case "BillPaymentCreditCard": return ENTxnDataExtType.tdetBillPaymentCreditCard;
                    case "BuildAssembly": return ENTxnDataExtType.tdetBuildAssembly;
                    case "Charge": return ENTxnDataExtType.tdetCharge;
                    case "Check": return ENTxnDataExtType.tdetCheck;
                    case "CreditCardCharge": return ENTxnDataExtType.tdetCreditCardCharge;
                    case "CreditCardCredit": return ENTxnDataExtType.tdetCreditCardCredit;
                    case "CreditMemo": return ENTxnDataExtType.tdetCreditMemo;
                    case "Deposit": return ENTxnDataExtType.tdetDeposit;
                    case "Estimate": return ENTxnDataExtType.tdetEstimate;
                    case "InventoryAdjustment": return ENTxnDataExtType.tdetInventoryAdjustment;
                    case "Invoice": return ENTxnDataExtType.tdetInvoice;
                    case "ItemReceipt": return ENTxnDataExtType.tdetItemReceipt;
                    case "JournalEntry": return ENTxnDataExtType.tdetJournalEntry;
                    case "PurchaseOrder": return ENTxnDataExtType.tdetPurchaseOrder;
                    case "ReceivePayment": return ENTxnDataExtType.tdetReceivePayment;
                    case "SalesOrder": return ENTxnDataExtType.tdetSalesOrder;
                    case "SalesReceipt": return ENTxnDataExtType.tdetSalesReceipt;
                    case "SalesTaxPaymentCheck": return ENTxnDataExtType.tdetSalesTaxPaymentCheck;
                    case "VendorCredit": return ENTxnDataExtType.tdetVendorCredit;
                default:
                    // Covers every other input, including null and the three transaction tokens
                    // this type does not list; null shows as empty quotes in the message.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
