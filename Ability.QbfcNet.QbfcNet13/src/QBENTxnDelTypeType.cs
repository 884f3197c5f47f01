// ===============================================================================
// 
// QBENTxnDelTypeType.cs
//
// This file contains the implementations of the QuickBooks qbXML
// enumerated types declared by the QuickBooks Framework as follows:
//		ENTxnDelType, 
//	and the static factory methods for that type.
//
// ===============================================================================
//

using System;
using Ability.QbxmlNet;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one ENTxnDelType and converts it to and from 25 qbXML tokens. The first 21 of its 25
	/// cases, and VendorCredit, match QBENTxnDataExtTypeType's tokens. It also handles
	/// "TimeTracking", "TransferInventory" and "VehicleMileage", so a token valid here can be
	/// rejected by that type. Both tables list the same members, so a round trip returns the
	/// original value.
	/// </summary>
	public sealed class QBENTxnDelTypeType : QBBaseType<ENTxnDelType>, IQBENTxnDelTypeType
	{
        /// <summary>
        /// Internal construction only; the init argument is not read.
        /// </summary>
        internal QBENTxnDelTypeType(bool init)
		{
		}

        public string GetAsString()
		{
			// Throws InvalidOperationException via asString when the stored value is outside the
			// 25 members.
			return asString(base._value);
		}

		internal string ToXmlString()
		{
			// Mirrors GetAsString, so the token written to XML is the getter's token.
			return this.GetAsString();
		}

        public void SetAsString(string val)
		{
			// The conversion must succeed first. An unknown token throws and SetValue never runs,
			// so the stored value is unchanged. Example: "VehicleMileage" stores
			// tdtVehicleMileage.
			SetValue(fromString(val));
		}
		
        /// <summary>
        /// Tokens are the member names minus tdt: tdtTransferInventory gives "TransferInventory",
        /// and tdtARRefundCreditCard gives "ARRefundCreditCard".
        /// </summary>
        public static string asString(ENTxnDelType val)
		{
			switch (val)
			{
                    case ENTxnDelType.tdtARRefundCreditCard: return "ARRefundCreditCard";
                    case ENTxnDelType.tdtBill: return "Bill";
                    case ENTxnDelType.tdtBillPaymentCheck: return "BillPaymentCheck";
                    case ENTxnDelType.tdtBillPaymentCreditCard: return "BillPaymentCreditCard";
                    case ENTxnDelType.tdtBuildAssembly: return "BuildAssembly";
                    case ENTxnDelType.tdtCharge: return "Charge";
                    case ENTxnDelType.tdtCheck: return "Check";
                    case ENTxnDelType.tdtCreditCardCharge: return "CreditCardCharge";
                    case ENTxnDelType.tdtCreditCardCredit: return "CreditCardCredit";
                    case ENTxnDelType.tdtCreditMemo: return "CreditMemo";
                    case ENTxnDelType.tdtDeposit: return "Deposit";
                    case ENTxnDelType.tdtEstimate: return "Estimate";
                    case ENTxnDelType.tdtInventoryAdjustment: return "InventoryAdjustment";
                    case ENTxnDelType.tdtInvoice: return "Invoice";
                    case ENTxnDelType.tdtItemReceipt: return "ItemReceipt";
                    case ENTxnDelType.tdtJournalEntry: return "JournalEntry";
                    case ENTxnDelType.tdtPurchaseOrder: return "PurchaseOrder";
                    case ENTxnDelType.tdtReceivePayment: return "ReceivePayment";
                    case ENTxnDelType.tdtSalesOrder: return "SalesOrder";
                    case ENTxnDelType.tdtSalesReceipt: return "SalesReceipt";
                    case ENTxnDelType.tdtSalesTaxPaymentCheck: return "SalesTaxPaymentCheck";
                    case ENTxnDelType.tdtTimeTracking: return "TimeTracking";
                    case ENTxnDelType.tdtTransferInventory: return "TransferInventory";
                    case ENTxnDelType.tdtVehicleMileage: return "VehicleMileage";
                    case ENTxnDelType.tdtVendorCredit: return "VendorCredit";
				// Reached only by enum values outside the 25 listed; no message is attached.
				default: throw new System.InvalidOperationException();
			}
		}

        /// <summary>
        /// Parses text back to a member for SetAsString. Any token asString emits maps back to the
        /// same member.
        /// </summary>
        public static ENTxnDelType fromString(string val)
		{
			// Matching is ordinal and over the whole string, so "Check" and "BillPaymentCheck" are
			// separate cases, as are "SalesReceipt" and "SalesTaxPaymentCheck". Mis-cased text or
			// null goes to the default branch.
			switch (val)
			{
                    case "ARRefundCreditCard": return ENTxnDelType.tdtARRefundCreditCard;
                    case "Bill": return ENTxnDelType.tdtBill;
                    case "BillPaymentCheck": return ENTxnDelType.tdtBillPaymentCheck;
                    case "BillPaymentCreditCard": return ENTxnDelType.tdtBillPaymentCreditCard;
                    case "BuildAssembly": return ENTxnDelType.tdtBuildAssembly;
                    case "Charge": return ENTxnDelType.tdtCharge;
                    case "Check": return ENTxnDelType.tdtCheck;
                    case "CreditCardCharge": return ENTxnDelType.tdtCreditCardCharge;
                    case "CreditCardCredit": return ENTxnDelType.tdtCreditCardCredit;
                    case "CreditMemo": return ENTxnDelType.tdtCreditMemo;
                    case "Deposit": return ENTxnDelType.tdtDeposit;
                    case "Estimate": return ENTxnDelType.tdtEstimate;
                    case "InventoryAdjustment": return ENTxnDelType.tdtInventoryAdjustment;
                    case "Invoice": return ENTxnDelType.tdtInvoice;
                    case "ItemReceipt": return ENTxnDelType.tdtItemReceipt;
                    case "JournalEntry": return ENTxnDelType.tdtJournalEntry;
                    case "PurchaseOrder": return ENTxnDelType.tdtPurchaseOrder;
                    case "ReceivePayment": return ENTxnDelType.tdtReceivePayment;
                    case "SalesOrder": return ENTxnDelType.tdtSalesOrder;
                    case "SalesReceipt": return ENTxnDelType.tdtSalesReceipt;
                    case "SalesTaxPaymentCheck": return ENTxnDelType.tdtSalesTaxPaymentCheck;
                    case "TimeTracking": return ENTxnDelType.tdtTimeTracking;
                    case "TransferInventory": return ENTxnDelType.tdtTransferInventory;
                    case "VehicleMileage": return ENTxnDelType.tdtVehicleMileage;
                    case "VendorCredit": return ENTxnDelType.tdtVendorCredit;
                default:
                    // The message echoes the rejected text, shown as empty quotes for null.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
			}
		}
	}
}
