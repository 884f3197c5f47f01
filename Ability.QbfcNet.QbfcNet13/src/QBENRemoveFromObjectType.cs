/*
 * Converts the 29 listed ENRemoveFromObject values to text and back. Each string is the member
 * name without its rfo prefix, so rfoSalesTaxPaymentCheck becomes "SalesTaxPaymentCheck". asString
 * and fromString list the same 29 pairs in the same order, so every listed value round-trips.
 * GetAsString and ToXmlString format _value with asString. SetAsString parses with fromString and
 * passes the result to SetValue. Any value or string outside the listed cases throws
 * InvalidOperationException, with a message only on the parse side.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENRemoveFromObject
  /// </summary>
  public sealed class QBENRemoveFromObjectType : QBBaseType<ENRemoveFromObject>, IQBENRemoveFromObjectType
  {
    internal QBENRemoveFromObjectType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      // Throws rather than returning text if _value holds a value not covered by asString.
      return QBENRemoveFromObjectType.asString( this._value );
    }

    internal string ToXmlString()
    {
      // Uses the same text as GetAsString, so display text and XML text always agree.
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // fromString runs before SetValue, so an unrecognised object name throws and SetValue is not
      // called.
      this.SetValue( QBENRemoveFromObjectType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENRemoveFromObject val )
    {
      // The order of the cases does not change the result, because each case tests one distinct
      // enum value.
      switch ( val )
      {
        case ENRemoveFromObject.rfoAccount:
          return "Account";
        // The capitals in "AR" are kept as they are, and fromString expects the same case.
        case ENRemoveFromObject.rfoARRefundCreditCard:
          return "ARRefundCreditCard";
        case ENRemoveFromObject.rfoBill:
          return "Bill";
        case ENRemoveFromObject.rfoBillPaymentCheck:
          return "BillPaymentCheck";
        case ENRemoveFromObject.rfoBillPaymentCreditCard:
          return "BillPaymentCreditCard";
        case ENRemoveFromObject.rfoBuildAssembly:
          return "BuildAssembly";
        case ENRemoveFromObject.rfoCharge:
          return "Charge";
        // "Check" is its own case; it shares text with the end of "BillPaymentCheck" and
        // "SalesTaxPaymentCheck", but each value has a separate string.
        case ENRemoveFromObject.rfoCheck:
          return "Check";
        case ENRemoveFromObject.rfoCompany:
          return "Company";
        case ENRemoveFromObject.rfoCreditCardCharge:
          return "CreditCardCharge";
        case ENRemoveFromObject.rfoCreditCardCredit:
          return "CreditCardCredit";
        case ENRemoveFromObject.rfoCreditMemo:
          return "CreditMemo";
        case ENRemoveFromObject.rfoCustomer:
          return "Customer";
        case ENRemoveFromObject.rfoDeposit:
          return "Deposit";
        case ENRemoveFromObject.rfoEmployee:
          return "Employee";
        case ENRemoveFromObject.rfoEstimate:
          return "Estimate";
        case ENRemoveFromObject.rfoInventoryAdjustment:
          return "InventoryAdjustment";
        case ENRemoveFromObject.rfoInvoice:
          return "Invoice";
        case ENRemoveFromObject.rfoItem:
          // rfoItem and rfoItemReceipt produce different strings, "Item" and "ItemReceipt".
          return "Item";
        case ENRemoveFromObject.rfoItemReceipt:
          return "ItemReceipt";
        case ENRemoveFromObject.rfoJournalEntry:
          return "JournalEntry";
        case ENRemoveFromObject.rfoOtherName:
          return "OtherName";
        case ENRemoveFromObject.rfoPurchaseOrder:
          return "PurchaseOrder";
        case ENRemoveFromObject.rfoReceivePayment:
          return "ReceivePayment";
        case ENRemoveFromObject.rfoSalesOrder:
          return "SalesOrder";
        case ENRemoveFromObject.rfoSalesReceipt:
          return "SalesReceipt";
        case ENRemoveFromObject.rfoSalesTaxPaymentCheck:
          return "SalesTaxPaymentCheck";
        case ENRemoveFromObject.rfoVendor:
          return "Vendor";
        case ENRemoveFromObject.rfoVendorCredit:
          return "VendorCredit";
        default:
          // Reached for enum values outside the 29 cases; this exception has no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENRemoveFromObject
    /// </summary>
    public static ENRemoveFromObject fromString( string val )
    {
      // String switch cases are compared ordinally, so "Check" never matches "BillPaymentCheck" or
      // "SalesTaxPaymentCheck", and "Item" never matches "ItemReceipt".
      switch ( val )
      {
        case "Account":
          return ENRemoveFromObject.rfoAccount;
        // Only this exact capitalisation parses; "ArRefundCreditCard" throws.
        case "ARRefundCreditCard":
          return ENRemoveFromObject.rfoARRefundCreditCard;
        case "Bill":
          return ENRemoveFromObject.rfoBill;
        case "BillPaymentCheck":
          return ENRemoveFromObject.rfoBillPaymentCheck;
        case "BillPaymentCreditCard":
          return ENRemoveFromObject.rfoBillPaymentCreditCard;
        case "BuildAssembly":
          return ENRemoveFromObject.rfoBuildAssembly;
        case "Charge":
          return ENRemoveFromObject.rfoCharge;
        case "Check":
          return ENRemoveFromObject.rfoCheck;
        case "Company":
          return ENRemoveFromObject.rfoCompany;
        case "CreditCardCharge":
          return ENRemoveFromObject.rfoCreditCardCharge;
        case "CreditCardCredit":
          return ENRemoveFromObject.rfoCreditCardCredit;
        case "CreditMemo":
          return ENRemoveFromObject.rfoCreditMemo;
        case "Customer":
          return ENRemoveFromObject.rfoCustomer;
        case "Deposit":
          return ENRemoveFromObject.rfoDeposit;
        case "Employee":
          return ENRemoveFromObject.rfoEmployee;
        case "Estimate":
          return ENRemoveFromObject.rfoEstimate;
        case "InventoryAdjustment":
          return ENRemoveFromObject.rfoInventoryAdjustment;
        case "Invoice":
          return ENRemoveFromObject.rfoInvoice;
        case "Item":
          return ENRemoveFromObject.rfoItem;
        case "ItemReceipt":
          return ENRemoveFromObject.rfoItemReceipt;
        case "JournalEntry":
          return ENRemoveFromObject.rfoJournalEntry;
        case "OtherName":
          return ENRemoveFromObject.rfoOtherName;
        case "PurchaseOrder":
          return ENRemoveFromObject.rfoPurchaseOrder;
        case "ReceivePayment":
          return ENRemoveFromObject.rfoReceivePayment;
        case "SalesOrder":
          return ENRemoveFromObject.rfoSalesOrder;
        case "SalesReceipt":
          return ENRemoveFromObject.rfoSalesReceipt;
        case "SalesTaxPaymentCheck":
          return ENRemoveFromObject.rfoSalesTaxPaymentCheck;
        case "Vendor":
          return ENRemoveFromObject.rfoVendor;
        case "VendorCredit":
          return ENRemoveFromObject.rfoVendorCredit;
        default:
          // Unknown, mis-cased or padded names throw with the text quoted: "invoice" gives
          // "Invalid value: 'invoice'", and null gives "Invalid value: ''".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENRemoveFromObjectType
}
