/*
 * Converts an ENAssignToObject value between the enum and the 29 object names listed in the two
 * switches, such as "Account", "Invoice" or "VendorCredit". GetAsString and ToXmlString format the
 * value stored in the QBBaseType base through asString. SetAsString runs fromString before
 * SetValue, so an unrecognised name throws and the stored value stays unchanged. The two switches
 * list the same members in the same order with identical spellings, so each member round-trips.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAssignToObjectType : QBBaseType<ENAssignToObject>, IQBENAssignToObjectType
  {
    internal QBENAssignToObjectType(bool init) : base(init)
    {
    }

    /// <summary>
    /// asString throws InvalidOperationException if the stored value is not one of the 29 listed
    /// members.
    /// </summary>
    public string GetAsString()
    {
      return asString(_value);
    }

    internal string ToXmlString()
    {
      return GetAsString();
    }

    /// <summary>
    /// For example, SetAsString("SalesReceipt") stores atoSalesReceipt, and a later GetAsString
    /// returns "SalesReceipt" again.
    /// </summary>
    public void SetAsString(string val)
    {
      this.SetValue(fromString(val));
    }

    // Utility functions

    public static string asString(ENAssignToObject val)
    {
      // Each member's text is its name without the "ato" prefix; for example,
      // atoARRefundCreditCard becomes "ARRefundCreditCard". A member added to the enum needs a
      // case here and in fromString, or formatting it falls to the default and throws.
      switch (val)
      {
        case ENAssignToObject.atoAccount: return "Account";
        case ENAssignToObject.atoARRefundCreditCard: return "ARRefundCreditCard";
        case ENAssignToObject.atoBill: return "Bill";
        case ENAssignToObject.atoBillPaymentCheck: return "BillPaymentCheck";
        case ENAssignToObject.atoBillPaymentCreditCard: return "BillPaymentCreditCard";
        case ENAssignToObject.atoBuildAssembly: return "BuildAssembly";
        // "Charge", "CreditCardCharge" and "CreditCardCredit" are separate members with separate
        // strings, and they must stay distinct in both switches.
        case ENAssignToObject.atoCharge: return "Charge";
        case ENAssignToObject.atoCheck: return "Check";
        case ENAssignToObject.atoCompany: return "Company";
        case ENAssignToObject.atoCreditCardCharge: return "CreditCardCharge";
        case ENAssignToObject.atoCreditCardCredit: return "CreditCardCredit";
        case ENAssignToObject.atoCreditMemo: return "CreditMemo";
        case ENAssignToObject.atoCustomer: return "Customer";
        case ENAssignToObject.atoDeposit: return "Deposit";
        case ENAssignToObject.atoEmployee: return "Employee";
        case ENAssignToObject.atoEstimate: return "Estimate";
        case ENAssignToObject.atoInventoryAdjustment: return "InventoryAdjustment";
        case ENAssignToObject.atoInvoice: return "Invoice";
        case ENAssignToObject.atoItem: return "Item";
        case ENAssignToObject.atoItemReceipt: return "ItemReceipt";
        case ENAssignToObject.atoJournalEntry: return "JournalEntry";
        case ENAssignToObject.atoOtherName: return "OtherName";
        case ENAssignToObject.atoPurchaseOrder: return "PurchaseOrder";
        case ENAssignToObject.atoReceivePayment: return "ReceivePayment";
        case ENAssignToObject.atoSalesOrder: return "SalesOrder";
        case ENAssignToObject.atoSalesReceipt: return "SalesReceipt";
        case ENAssignToObject.atoSalesTaxPaymentCheck: return "SalesTaxPaymentCheck";
        case ENAssignToObject.atoVendor: return "Vendor";
        case ENAssignToObject.atoVendorCredit: return "VendorCredit";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAssignToObject fromString(string val)
    {
      // The comparison is exact and ordinal, so "invoice", or "Invoice" with a trailing space,
      // falls to the default.
      switch (val)
      {
        case "Account": return ENAssignToObject.atoAccount;
        case "ARRefundCreditCard": return ENAssignToObject.atoARRefundCreditCard;
        case "Bill": return ENAssignToObject.atoBill;
        case "BillPaymentCheck": return ENAssignToObject.atoBillPaymentCheck;
        case "BillPaymentCreditCard": return ENAssignToObject.atoBillPaymentCreditCard;
        case "BuildAssembly": return ENAssignToObject.atoBuildAssembly;
        case "Charge": return ENAssignToObject.atoCharge;
        case "Check": return ENAssignToObject.atoCheck;
        case "Company": return ENAssignToObject.atoCompany;
        case "CreditCardCharge": return ENAssignToObject.atoCreditCardCharge;
        case "CreditCardCredit": return ENAssignToObject.atoCreditCardCredit;
        case "CreditMemo": return ENAssignToObject.atoCreditMemo;
        case "Customer": return ENAssignToObject.atoCustomer;
        case "Deposit": return ENAssignToObject.atoDeposit;
        case "Employee": return ENAssignToObject.atoEmployee;
        case "Estimate": return ENAssignToObject.atoEstimate;
        case "InventoryAdjustment": return ENAssignToObject.atoInventoryAdjustment;
        case "Invoice": return ENAssignToObject.atoInvoice;
        case "Item": return ENAssignToObject.atoItem;
        case "ItemReceipt": return ENAssignToObject.atoItemReceipt;
        case "JournalEntry": return ENAssignToObject.atoJournalEntry;
        case "OtherName": return ENAssignToObject.atoOtherName;
        case "PurchaseOrder": return ENAssignToObject.atoPurchaseOrder;
        case "ReceivePayment": return ENAssignToObject.atoReceivePayment;
        case "SalesOrder": return ENAssignToObject.atoSalesOrder;
        case "SalesReceipt": return ENAssignToObject.atoSalesReceipt;
        case "SalesTaxPaymentCheck": return ENAssignToObject.atoSalesTaxPaymentCheck;
        case "Vendor": return ENAssignToObject.atoVendor;
        case "VendorCredit": return ENAssignToObject.atoVendorCredit;
        // A null val also reaches this branch, and the concatenation turns it into empty quotes in
        // the message.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
