/*
 * Translates ENTxnTypeFilter values to their text names and back, keeping one value in the
 * QBBaseType base. GetAsString and ToXmlString feed _value into asString, while SetAsString parses
 * with fromString and then stores the result with SetValue. Both tables list the same members with
 * the ttf prefix dropped, so converting a value to text and back returns the same member. The
 * table holds everything ENTxnType has plus an extra All entry, so All parses here but is rejected
 * by QBENTxnTypeType.fromString.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTxnTypeFilterType : QBBaseType<ENTxnTypeFilter> , IQBENTxnTypeFilterType
	{
		/// <summary>
		/// init is not used; construction sets no value of its own.
		/// </summary>
		internal QBENTxnTypeFilterType( bool init )
		{
		}

        public string GetAsString()
        {
            // An enum value not covered by asString makes this throw InvalidOperationException.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            // Same result as GetAsString; any change to the text mapping affects XML output too.
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// Because fromString runs before SetValue, invalid input raises an exception and the
			// stored filter stays as it was.
			SetValue( fromString( val ) );
        }

		public static string asString( ENTxnTypeFilter val )
		{
			// Case results strip the ttf prefix; for example ttfYTDAdjustment returns
			// YTDAdjustment and ttfAll returns All.
			switch ( val )
			{
                case ENTxnTypeFilter.ttfAll:
					return "All";
                case ENTxnTypeFilter.ttfARRefundCreditCard:
					return "ARRefundCreditCard";
                case ENTxnTypeFilter.ttfBill:
					return "Bill";
                case ENTxnTypeFilter.ttfBillPaymentCheck:
					return "BillPaymentCheck";
                case ENTxnTypeFilter.ttfBillPaymentCreditCard:
					return "BillPaymentCreditCard";
                case ENTxnTypeFilter.ttfBuildAssembly:
					return "BuildAssembly";
                case ENTxnTypeFilter.ttfCharge:
					return "Charge";
                case ENTxnTypeFilter.ttfCheck:
					return "Check";
                case ENTxnTypeFilter.ttfCreditCardCharge:
					return "CreditCardCharge";
                case ENTxnTypeFilter.ttfCreditCardCredit:
					return "CreditCardCredit";
                case ENTxnTypeFilter.ttfCreditMemo:
					return "CreditMemo";
                case ENTxnTypeFilter.ttfDeposit:
					return "Deposit";
                case ENTxnTypeFilter.ttfEstimate:
					return "Estimate";
                case ENTxnTypeFilter.ttfInventoryAdjustment:
					return "InventoryAdjustment";
                case ENTxnTypeFilter.ttfInvoice:
					return "Invoice";
                case ENTxnTypeFilter.ttfItemReceipt:
					return "ItemReceipt";
                case ENTxnTypeFilter.ttfJournalEntry:
					return "JournalEntry";
                case ENTxnTypeFilter.ttfLiabilityAdjustment:
					return "LiabilityAdjustment";
                case ENTxnTypeFilter.ttfPaycheck:
					return "Paycheck";
                case ENTxnTypeFilter.ttfPayrollLiabilityCheck:
					return "PayrollLiabilityCheck";
                case ENTxnTypeFilter.ttfPurchaseOrder:
					return "PurchaseOrder";
                case ENTxnTypeFilter.ttfReceivePayment:
					return "ReceivePayment";
                case ENTxnTypeFilter.ttfSalesOrder:
					return "SalesOrder";
                case ENTxnTypeFilter.ttfSalesReceipt:
					return "SalesReceipt";
                case ENTxnTypeFilter.ttfSalesTaxPaymentCheck:
					return "SalesTaxPaymentCheck";
                case ENTxnTypeFilter.ttfTransfer:
					return "Transfer";
                case ENTxnTypeFilter.ttfVendorCredit:
					return "VendorCredit";
                case ENTxnTypeFilter.ttfYTDAdjustment:
					return "YTDAdjustment";
			}

			// Thrown without a message when the value matches none of the listed members, such as
			// an out-of-range integer cast to the enum.
			throw new System.InvalidOperationException();
		}

        public static ENTxnTypeFilter fromString( string val )
		{
			// Exact, case-sensitive string match: All maps to ttfAll, while all or ALL fall
			// through and throw.
			switch ( val )
			{
				case "All":
					return ENTxnTypeFilter.ttfAll;
				case "ARRefundCreditCard":
					return ENTxnTypeFilter.ttfARRefundCreditCard;
				case "Bill":
					return ENTxnTypeFilter.ttfBill;
				case "BillPaymentCheck":
					return ENTxnTypeFilter.ttfBillPaymentCheck;
				case "BillPaymentCreditCard":
					return ENTxnTypeFilter.ttfBillPaymentCreditCard;
				case "BuildAssembly":
					return ENTxnTypeFilter.ttfBuildAssembly;
				case "Charge":
					return ENTxnTypeFilter.ttfCharge;
				case "Check":
					return ENTxnTypeFilter.ttfCheck;
				case "CreditCardCharge":
					return ENTxnTypeFilter.ttfCreditCardCharge;
				case "CreditCardCredit":
					return ENTxnTypeFilter.ttfCreditCardCredit;
				case "CreditMemo":
					return ENTxnTypeFilter.ttfCreditMemo;
				case "Deposit":
					return ENTxnTypeFilter.ttfDeposit;
				case "Estimate":
					return ENTxnTypeFilter.ttfEstimate;
				case "InventoryAdjustment":
					return ENTxnTypeFilter.ttfInventoryAdjustment;
				case "Invoice":
					return ENTxnTypeFilter.ttfInvoice;
				case "ItemReceipt":
					return ENTxnTypeFilter.ttfItemReceipt;
				case "JournalEntry":
					return ENTxnTypeFilter.ttfJournalEntry;
				case "LiabilityAdjustment":
					return ENTxnTypeFilter.ttfLiabilityAdjustment;
				case "Paycheck":
					return ENTxnTypeFilter.ttfPaycheck;
				case "PayrollLiabilityCheck":
					return ENTxnTypeFilter.ttfPayrollLiabilityCheck;
				case "PurchaseOrder":
					return ENTxnTypeFilter.ttfPurchaseOrder;
				case "ReceivePayment":
					return ENTxnTypeFilter.ttfReceivePayment;
				case "SalesOrder":
					return ENTxnTypeFilter.ttfSalesOrder;
				case "SalesReceipt":
					return ENTxnTypeFilter.ttfSalesReceipt;
				case "SalesTaxPaymentCheck":
					return ENTxnTypeFilter.ttfSalesTaxPaymentCheck;
				case "Transfer":
					return ENTxnTypeFilter.ttfTransfer;
				case "VendorCredit":
					return ENTxnTypeFilter.ttfVendorCredit;
				case "YTDAdjustment":
					return ENTxnTypeFilter.ttfYTDAdjustment;
			}

			// A null string reaches this line because it matches no case; null is concatenated as
			// empty text, so the message is Invalid value: ''.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
