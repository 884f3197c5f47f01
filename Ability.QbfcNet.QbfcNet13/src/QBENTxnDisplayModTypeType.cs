/*
 * Maps ENTxnDisplayModType values to strings and back, and stores one value through QBBaseType.
 * Reads go from _value through asString, and writes go from a string through fromString into
 * SetValue, so both directions share the same two lookup tables. Each string is the enum member
 * name minus its tdmt prefix, and the two tables list the same pairs, so a value survives a round
 * trip unchanged. Unlike the add type, bill payments appear as two entries, BillPaymentCheck and
 * BillPaymentCreditCard, with no plain BillPayment.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTxnDisplayModTypeType : QBBaseType<ENTxnDisplayModType> , IQBENTxnDisplayModTypeType
	{
		/// <summary>
		/// The parameter is ignored; nothing is set here, so the initial value is whatever the base
		/// class provides.
		/// </summary>
		internal QBENTxnDisplayModTypeType( bool init )
		{
		}

        public string GetAsString()
        {
            // Fails with InvalidOperationException if the stored value is not one of the members
            // handled in asString.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            // Delegates to GetAsString, so serialized text always matches the public string view.
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// Parsing happens first; an unknown string throws inside fromString and SetValue is
			// never reached, leaving the old value in place.
			SetValue( fromString( val ) );
        }

		public static string asString( ENTxnDisplayModType val )
		{
			// Example: tdmtBillPaymentCreditCard returns BillPaymentCreditCard, the member name
			// with tdmt removed.
			switch ( val )
			{
                case ENTxnDisplayModType.tdmtBill:
					return "Bill";
                case ENTxnDisplayModType.tdmtBillPaymentCheck:
					return "BillPaymentCheck";
                case ENTxnDisplayModType.tdmtBillPaymentCreditCard:
					return "BillPaymentCreditCard";
                case ENTxnDisplayModType.tdmtBuildAssembly:
					return "BuildAssembly";
                case ENTxnDisplayModType.tdmtCharge:
					return "Charge";
                case ENTxnDisplayModType.tdmtCheck:
					return "Check";
                case ENTxnDisplayModType.tdmtCreditCardCharge:
					return "CreditCardCharge";
                case ENTxnDisplayModType.tdmtCreditCardCredit:
					return "CreditCardCredit";
                case ENTxnDisplayModType.tdmtCreditMemo:
					return "CreditMemo";
                case ENTxnDisplayModType.tdmtDeposit:
					return "Deposit";
                case ENTxnDisplayModType.tdmtEstimate:
					return "Estimate";
                case ENTxnDisplayModType.tdmtInventoryAdjustment:
					return "InventoryAdjustment";
                case ENTxnDisplayModType.tdmtInvoice:
					return "Invoice";
                case ENTxnDisplayModType.tdmtItemReceipt:
					return "ItemReceipt";
                case ENTxnDisplayModType.tdmtJournalEntry:
					return "JournalEntry";
                case ENTxnDisplayModType.tdmtPurchaseOrder:
					return "PurchaseOrder";
                case ENTxnDisplayModType.tdmtReceivePayment:
					return "ReceivePayment";
                case ENTxnDisplayModType.tdmtSalesOrder:
					return "SalesOrder";
                case ENTxnDisplayModType.tdmtSalesReceipt:
					return "SalesReceipt";
                case ENTxnDisplayModType.tdmtSalesTaxPaymentCheck:
					return "SalesTaxPaymentCheck";
                case ENTxnDisplayModType.tdmtVendorCredit:
					return "VendorCredit";
			}

			// Only an enum value missing from the cases above gets here, for instance one produced
			// by casting an unlisted integer.
			throw new System.InvalidOperationException();
		}

        public static ENTxnDisplayModType fromString( string val )
		{
			// Comparison is ordinal and case-sensitive. BillPayment, which the add type accepts,
			// is not listed here and throws.
			switch ( val )
			{
				case "Bill":
					return ENTxnDisplayModType.tdmtBill;
				case "BillPaymentCheck":
					return ENTxnDisplayModType.tdmtBillPaymentCheck;
				case "BillPaymentCreditCard":
					return ENTxnDisplayModType.tdmtBillPaymentCreditCard;
				case "BuildAssembly":
					return ENTxnDisplayModType.tdmtBuildAssembly;
				case "Charge":
					return ENTxnDisplayModType.tdmtCharge;
				case "Check":
					return ENTxnDisplayModType.tdmtCheck;
				case "CreditCardCharge":
					return ENTxnDisplayModType.tdmtCreditCardCharge;
				case "CreditCardCredit":
					return ENTxnDisplayModType.tdmtCreditCardCredit;
				case "CreditMemo":
					return ENTxnDisplayModType.tdmtCreditMemo;
				case "Deposit":
					return ENTxnDisplayModType.tdmtDeposit;
				case "Estimate":
					return ENTxnDisplayModType.tdmtEstimate;
				case "InventoryAdjustment":
					return ENTxnDisplayModType.tdmtInventoryAdjustment;
				case "Invoice":
					return ENTxnDisplayModType.tdmtInvoice;
				case "ItemReceipt":
					return ENTxnDisplayModType.tdmtItemReceipt;
				case "JournalEntry":
					return ENTxnDisplayModType.tdmtJournalEntry;
				case "PurchaseOrder":
					return ENTxnDisplayModType.tdmtPurchaseOrder;
				case "ReceivePayment":
					return ENTxnDisplayModType.tdmtReceivePayment;
				case "SalesOrder":
					return ENTxnDisplayModType.tdmtSalesOrder;
				case "SalesReceipt":
					return ENTxnDisplayModType.tdmtSalesReceipt;
				case "SalesTaxPaymentCheck":
					return ENTxnDisplayModType.tdmtSalesTaxPaymentCheck;
				case "VendorCredit":
					return ENTxnDisplayModType.tdmtVendorCredit;
			}

			// Null matches no case and ends here as well; null concatenates as empty text, so the
			// message reads Invalid value: '' for both null and an empty string.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
