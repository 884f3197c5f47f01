/*
 * Handles ENTxnVoidType, translating between enum members and text in both directions and keeping
 * one value in the QBBaseType base. GetAsString and ToXmlString pass _value to asString;
 * SetAsString parses with fromString and then calls SetValue. Strings are member names minus the
 * tvt prefix, and both tables list the same pairs. The set is smaller than QBENTxnTypeType's:
 * names such as Estimate, PurchaseOrder, SalesOrder, Transfer and Paycheck parse there but throw
 * here.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTxnVoidTypeType : QBBaseType<ENTxnVoidType> , IQBENTxnVoidTypeType
	{
		/// <summary>
		/// init is not read; nothing is initialized in this constructor.
		/// </summary>
		internal QBENTxnVoidTypeType( bool init )
		{
		}

        public string GetAsString()
        {
            // Throws InvalidOperationException for any stored value not listed in asString.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            // Identical to GetAsString's result.
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// An unrecognized string throws in fromString before SetValue, so the previous value
			// is kept.
			SetValue( fromString( val ) );
        }

		public static string asString( ENTxnVoidType val )
		{
			// Example: tvtCreditMemo returns CreditMemo.
			switch ( val )
			{
                case ENTxnVoidType.tvtARRefundCreditCard:
					return "ARRefundCreditCard";
                case ENTxnVoidType.tvtBill:
					return "Bill";
                case ENTxnVoidType.tvtBillPaymentCheck:
					return "BillPaymentCheck";
                case ENTxnVoidType.tvtBillPaymentCreditCard:
					return "BillPaymentCreditCard";
                case ENTxnVoidType.tvtCharge:
					return "Charge";
                case ENTxnVoidType.tvtCheck:
					return "Check";
                case ENTxnVoidType.tvtCreditCardCharge:
					return "CreditCardCharge";
                case ENTxnVoidType.tvtCreditCardCredit:
					return "CreditCardCredit";
                case ENTxnVoidType.tvtCreditMemo:
					return "CreditMemo";
                case ENTxnVoidType.tvtDeposit:
					return "Deposit";
                case ENTxnVoidType.tvtInventoryAdjustment:
					return "InventoryAdjustment";
                case ENTxnVoidType.tvtInvoice:
					return "Invoice";
                case ENTxnVoidType.tvtItemReceipt:
					return "ItemReceipt";
                case ENTxnVoidType.tvtJournalEntry:
					return "JournalEntry";
                case ENTxnVoidType.tvtSalesReceipt:
					return "SalesReceipt";
                case ENTxnVoidType.tvtVendorCredit:
					return "VendorCredit";
			}

			// Reached only for an enum value outside the listed cases; no message is attached.
			throw new System.InvalidOperationException();
		}

        public static ENTxnVoidType fromString( string val )
		{
			// Case-sensitive exact match; Estimate, for instance, has no case here and falls
			// through to the throw.
			switch ( val )
			{
				case "ARRefundCreditCard":
					return ENTxnVoidType.tvtARRefundCreditCard;
				case "Bill":
					return ENTxnVoidType.tvtBill;
				case "BillPaymentCheck":
					return ENTxnVoidType.tvtBillPaymentCheck;
				case "BillPaymentCreditCard":
					return ENTxnVoidType.tvtBillPaymentCreditCard;
				case "Charge":
					return ENTxnVoidType.tvtCharge;
				case "Check":
					return ENTxnVoidType.tvtCheck;
				case "CreditCardCharge":
					return ENTxnVoidType.tvtCreditCardCharge;
				case "CreditCardCredit":
					return ENTxnVoidType.tvtCreditCardCredit;
				case "CreditMemo":
					return ENTxnVoidType.tvtCreditMemo;
				case "Deposit":
					return ENTxnVoidType.tvtDeposit;
				case "InventoryAdjustment":
					return ENTxnVoidType.tvtInventoryAdjustment;
				case "Invoice":
					return ENTxnVoidType.tvtInvoice;
				case "ItemReceipt":
					return ENTxnVoidType.tvtItemReceipt;
				case "JournalEntry":
					return ENTxnVoidType.tvtJournalEntry;
				case "SalesReceipt":
					return ENTxnVoidType.tvtSalesReceipt;
				case "VendorCredit":
					return ENTxnVoidType.tvtVendorCredit;
			}

			// Null and empty strings both reach here and both produce Invalid value: '', since
			// null concatenates as empty text.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
