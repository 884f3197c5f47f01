/*
 * Converts between the ENTxnDisplayAddType enum and its text form in both directions, and holds
 * one such value through the QBBaseType base class. GetAsString and ToXmlString read the stored
 * _value and pass it to the static asString table. SetAsString runs the static fromString table
 * first and only then hands the result to SetValue. The two switches are exact inverses: each
 * string asString returns is the member name with its tdat prefix dropped, and fromString accepts
 * exactly that string back, so asString(fromString(s)) returns s for every accepted s.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTxnDisplayAddTypeType : QBBaseType<ENTxnDisplayAddType> , IQBENTxnDisplayAddTypeType
	{
		/// <summary>
		/// The init flag is accepted but never read and the body is empty, so any starting value
		/// comes from the base class.
		/// </summary>
		internal QBENTxnDisplayAddTypeType( bool init )
		{
		}

        public string GetAsString()
        {
            // Throws InvalidOperationException when _value holds a number that matches none of the
            // members listed in asString.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            // Yields the same text as GetAsString, so the XML form and the public string form of a
            // value cannot differ.
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// fromString is evaluated before SetValue is called, so a rejected string throws
			// without touching the stored value.
			SetValue( fromString( val ) );
        }

		public static string asString( ENTxnDisplayAddType val )
		{
			// Each case returns the member name without its tdat prefix; for example
			// tdatCreditCardCharge gives CreditCardCharge.
			switch ( val )
			{
                case ENTxnDisplayAddType.tdatBill:
					return "Bill";
                case ENTxnDisplayAddType.tdatBillPayment:
					return "BillPayment";
                case ENTxnDisplayAddType.tdatBuildAssembly:
					return "BuildAssembly";
                case ENTxnDisplayAddType.tdatCharge:
					return "Charge";
                case ENTxnDisplayAddType.tdatCheck:
					return "Check";
                case ENTxnDisplayAddType.tdatCreditCardCharge:
					return "CreditCardCharge";
                case ENTxnDisplayAddType.tdatCreditCardCredit:
					return "CreditCardCredit";
                case ENTxnDisplayAddType.tdatCreditMemo:
					return "CreditMemo";
                case ENTxnDisplayAddType.tdatDeposit:
					return "Deposit";
                case ENTxnDisplayAddType.tdatEstimate:
					return "Estimate";
                case ENTxnDisplayAddType.tdatInventoryAdjustment:
					return "InventoryAdjustment";
                case ENTxnDisplayAddType.tdatInvoice:
					return "Invoice";
                case ENTxnDisplayAddType.tdatItemReceipt:
					return "ItemReceipt";
                case ENTxnDisplayAddType.tdatJournalEntry:
					return "JournalEntry";
                case ENTxnDisplayAddType.tdatPurchaseOrder:
					return "PurchaseOrder";
                case ENTxnDisplayAddType.tdatReceivePayment:
					return "ReceivePayment";
                case ENTxnDisplayAddType.tdatSalesOrder:
					return "SalesOrder";
                case ENTxnDisplayAddType.tdatSalesReceipt:
					return "SalesReceipt";
                case ENTxnDisplayAddType.tdatSalesTaxPaymentCheck:
					return "SalesTaxPaymentCheck";
                case ENTxnDisplayAddType.tdatVendorCredit:
					return "VendorCredit";
			}

			// Reached only for a value outside the listed members, such as an integer cast to the
			// enum; the exception carries no message.
			throw new System.InvalidOperationException();
		}

        public static ENTxnDisplayAddType fromString( string val )
		{
			// Matching is exact and case-sensitive, so Bill is accepted but bill or " Bill" falls
			// through to the throw. This table has one BillPayment entry, where the modify type
			// splits it into BillPaymentCheck and BillPaymentCreditCard.
			switch ( val )
			{
				case "Bill":
					return ENTxnDisplayAddType.tdatBill;
				case "BillPayment":
					return ENTxnDisplayAddType.tdatBillPayment;
				case "BuildAssembly":
					return ENTxnDisplayAddType.tdatBuildAssembly;
				case "Charge":
					return ENTxnDisplayAddType.tdatCharge;
				case "Check":
					return ENTxnDisplayAddType.tdatCheck;
				case "CreditCardCharge":
					return ENTxnDisplayAddType.tdatCreditCardCharge;
				case "CreditCardCredit":
					return ENTxnDisplayAddType.tdatCreditCardCredit;
				case "CreditMemo":
					return ENTxnDisplayAddType.tdatCreditMemo;
				case "Deposit":
					return ENTxnDisplayAddType.tdatDeposit;
				case "Estimate":
					return ENTxnDisplayAddType.tdatEstimate;
				case "InventoryAdjustment":
					return ENTxnDisplayAddType.tdatInventoryAdjustment;
				case "Invoice":
					return ENTxnDisplayAddType.tdatInvoice;
				case "ItemReceipt":
					return ENTxnDisplayAddType.tdatItemReceipt;
				case "JournalEntry":
					return ENTxnDisplayAddType.tdatJournalEntry;
				case "PurchaseOrder":
					return ENTxnDisplayAddType.tdatPurchaseOrder;
				case "ReceivePayment":
					return ENTxnDisplayAddType.tdatReceivePayment;
				case "SalesOrder":
					return ENTxnDisplayAddType.tdatSalesOrder;
				case "SalesReceipt":
					return ENTxnDisplayAddType.tdatSalesReceipt;
				case "SalesTaxPaymentCheck":
					return ENTxnDisplayAddType.tdatSalesTaxPaymentCheck;
				case "VendorCredit":
					return ENTxnDisplayAddType.tdatVendorCredit;
			}

			// A null argument matches no case and also lands here; because concatenating null
			// yields an empty string, both null and empty input give the message Invalid value:
			// ''.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
