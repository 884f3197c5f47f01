/*
 * Converts ENTxnType values to text and back and holds one value via QBBaseType. The instance
 * methods are thin wrappers: reads pass _value through the static asString table, and writes parse
 * with the static fromString table before storing with SetValue. Both tables pair the same members
 * with the same strings, namely the member name minus its tt prefix, so round trips are lossless.
 * The members match QBENTxnTypeFilterType except that there is no All entry.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTxnTypeType : QBBaseType<ENTxnType> , IQBENTxnTypeType
	{
		/// <summary>
		/// The flag is ignored and the body is empty, so no value is assigned here.
		/// </summary>
		internal QBENTxnTypeType( bool init )
		{
		}

        public string GetAsString()
        {
            // Raises InvalidOperationException if _value is not one of the members handled by
            // asString.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            // Returns GetAsString's text, so XML and string views always agree.
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// The string is validated by fromString before SetValue runs, so a bad string leaves
			// the stored value unchanged.
			SetValue( fromString( val ) );
        }

		public static string asString( ENTxnType val )
		{
			// Each member maps to its name with tt removed; for example ttPayrollLiabilityCheck
			// gives PayrollLiabilityCheck.
			switch ( val )
			{
                case ENTxnType.ttARRefundCreditCard:
					return "ARRefundCreditCard";
                case ENTxnType.ttBill:
					return "Bill";
                case ENTxnType.ttBillPaymentCheck:
					return "BillPaymentCheck";
                case ENTxnType.ttBillPaymentCreditCard:
					return "BillPaymentCreditCard";
                case ENTxnType.ttBuildAssembly:
					return "BuildAssembly";
                case ENTxnType.ttCharge:
					return "Charge";
                case ENTxnType.ttCheck:
					return "Check";
                case ENTxnType.ttCreditCardCharge:
					return "CreditCardCharge";
                case ENTxnType.ttCreditCardCredit:
					return "CreditCardCredit";
                case ENTxnType.ttCreditMemo:
					return "CreditMemo";
                case ENTxnType.ttDeposit:
					return "Deposit";
                case ENTxnType.ttEstimate:
					return "Estimate";
                case ENTxnType.ttInventoryAdjustment:
					return "InventoryAdjustment";
                case ENTxnType.ttInvoice:
					return "Invoice";
                case ENTxnType.ttItemReceipt:
					return "ItemReceipt";
                case ENTxnType.ttJournalEntry:
					return "JournalEntry";
                case ENTxnType.ttLiabilityAdjustment:
					return "LiabilityAdjustment";
                case ENTxnType.ttPaycheck:
					return "Paycheck";
                case ENTxnType.ttPayrollLiabilityCheck:
					return "PayrollLiabilityCheck";
                case ENTxnType.ttPurchaseOrder:
					return "PurchaseOrder";
                case ENTxnType.ttReceivePayment:
					return "ReceivePayment";
                case ENTxnType.ttSalesOrder:
					return "SalesOrder";
                case ENTxnType.ttSalesReceipt:
					return "SalesReceipt";
                case ENTxnType.ttSalesTaxPaymentCheck:
					return "SalesTaxPaymentCheck";
                case ENTxnType.ttTransfer:
					return "Transfer";
                case ENTxnType.ttVendorCredit:
					return "VendorCredit";
                case ENTxnType.ttYTDAdjustment:
					return "YTDAdjustment";
			}

			// Only a value outside the listed members reaches this throw, and the exception has no
			// message.
			throw new System.InvalidOperationException();
		}

        public static ENTxnType fromString( string val )
		{
			// Matching is case-sensitive and exact. All, which the filter type accepts, is absent
			// here and throws.
			switch ( val )
			{
				case "ARRefundCreditCard":
					return ENTxnType.ttARRefundCreditCard;
				case "Bill":
					return ENTxnType.ttBill;
				case "BillPaymentCheck":
					return ENTxnType.ttBillPaymentCheck;
				case "BillPaymentCreditCard":
					return ENTxnType.ttBillPaymentCreditCard;
				case "BuildAssembly":
					return ENTxnType.ttBuildAssembly;
				case "Charge":
					return ENTxnType.ttCharge;
				case "Check":
					return ENTxnType.ttCheck;
				case "CreditCardCharge":
					return ENTxnType.ttCreditCardCharge;
				case "CreditCardCredit":
					return ENTxnType.ttCreditCardCredit;
				case "CreditMemo":
					return ENTxnType.ttCreditMemo;
				case "Deposit":
					return ENTxnType.ttDeposit;
				case "Estimate":
					return ENTxnType.ttEstimate;
				case "InventoryAdjustment":
					return ENTxnType.ttInventoryAdjustment;
				case "Invoice":
					return ENTxnType.ttInvoice;
				case "ItemReceipt":
					return ENTxnType.ttItemReceipt;
				case "JournalEntry":
					return ENTxnType.ttJournalEntry;
				case "LiabilityAdjustment":
					return ENTxnType.ttLiabilityAdjustment;
				case "Paycheck":
					return ENTxnType.ttPaycheck;
				case "PayrollLiabilityCheck":
					return ENTxnType.ttPayrollLiabilityCheck;
				case "PurchaseOrder":
					return ENTxnType.ttPurchaseOrder;
				case "ReceivePayment":
					return ENTxnType.ttReceivePayment;
				case "SalesOrder":
					return ENTxnType.ttSalesOrder;
				case "SalesReceipt":
					return ENTxnType.ttSalesReceipt;
				case "SalesTaxPaymentCheck":
					return ENTxnType.ttSalesTaxPaymentCheck;
				case "Transfer":
					return ENTxnType.ttTransfer;
				case "VendorCredit":
					return ENTxnType.ttVendorCredit;
				case "YTDAdjustment":
					return ENTxnType.ttYTDAdjustment;
			}

			// Null input also ends here since it matches no case; with null concatenated as empty
			// text, the message is Invalid value: ''.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
