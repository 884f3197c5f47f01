/*
 * Wraps one ENListEventType value and converts it to and from 30 XML names, one per kind of list
 * record, from "Account" to "VendorType". The static asString and fromString switches are mirror
 * tables, and GetAsString, ToXmlString and SetAsString pass the value held in QBBaseType through
 * them. The QBENListTypeType wrapper uses the same 30 strings, so one piece of text parses to a
 * let member here and to an lt member there. Formatting a listed member and parsing the result
 * gives that member back.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENListEventTypeType                                                     -- class
    public sealed class QBENListEventTypeType : QBBaseType<ENListEventType>, IQBENListEventTypeType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENListEventTypeType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Throws InvalidOperationException if the held value is not one of the 30 listed
            // members.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            // Returns exactly the GetAsString text, so XML output only ever contains names that
            // fromString accepts.
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // Parsing comes before SetValue, so a rejected name throws and nothing new is stored.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENListEventType val)
        {
            // Each case returns a distinct string; a member missing from this switch falls to
            // default and throws.
            switch (val)
            {
            case ENListEventType.letAccount: return "Account";
            case ENListEventType.letClass: return "Class";
            case ENListEventType.letCustomer: return "Customer";
            // CustomerMsg and CustomerType are separate names, and whole-string matching keeps
            // them apart from "Customer".
            case ENListEventType.letCustomerMsg: return "CustomerMsg";
            case ENListEventType.letCustomerType: return "CustomerType";
            case ENListEventType.letDateDrivenTerms: return "DateDrivenTerms";
            case ENListEventType.letEmployee: return "Employee";
            case ENListEventType.letItemDiscount: return "ItemDiscount";
            case ENListEventType.letItemFixedAsset: return "ItemFixedAsset";
            case ENListEventType.letItemGroup: return "ItemGroup";
            case ENListEventType.letItemInventory: return "ItemInventory";
            // Example: letItemInventoryAssembly yields "ItemInventoryAssembly", which fromString
            // maps back to letItemInventoryAssembly, not letItemInventory.
            case ENListEventType.letItemInventoryAssembly: return "ItemInventoryAssembly";
            case ENListEventType.letItemNonInventory: return "ItemNonInventory";
            case ENListEventType.letItemOtherCharge: return "ItemOtherCharge";
            case ENListEventType.letItemPayment: return "ItemPayment";
            case ENListEventType.letItemSalesTax: return "ItemSalesTax";
            case ENListEventType.letItemSalesTaxGroup: return "ItemSalesTaxGroup";
            case ENListEventType.letItemService: return "ItemService";
            case ENListEventType.letItemSubtotal: return "ItemSubtotal";
            case ENListEventType.letJobType: return "JobType";
            case ENListEventType.letOtherName: return "OtherName";
            case ENListEventType.letPaymentMethod: return "PaymentMethod";
            case ENListEventType.letPriceLevel: return "PriceLevel";
            case ENListEventType.letSalesRep: return "SalesRep";
            case ENListEventType.letSalesTaxCode: return "SalesTaxCode";
            case ENListEventType.letShipMethod: return "ShipMethod";
            case ENListEventType.letStandardTerms: return "StandardTerms";
            case ENListEventType.letToDo: return "ToDo";
            case ENListEventType.letVendor: return "Vendor";
            case ENListEventType.letVendorType: return "VendorType";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENListEventType fromString(string val)
        {
            // A string switch compares whole values, so a name that is a prefix of another, such
            // as "Vendor" and "VendorType", is never confused with it.
            switch (val)
            {
            case "Account": return ENListEventType.letAccount;
            case "Class": return ENListEventType.letClass;
            case "Customer": return ENListEventType.letCustomer;
            case "CustomerMsg": return ENListEventType.letCustomerMsg;
            case "CustomerType": return ENListEventType.letCustomerType;
            case "DateDrivenTerms": return ENListEventType.letDateDrivenTerms;
            case "Employee": return ENListEventType.letEmployee;
            case "ItemDiscount": return ENListEventType.letItemDiscount;
            case "ItemFixedAsset": return ENListEventType.letItemFixedAsset;
            case "ItemGroup": return ENListEventType.letItemGroup;
            case "ItemInventory": return ENListEventType.letItemInventory;
            // Only the full string "ItemInventoryAssembly" reaches this case; "ItemInventory"
            // stops at the case above.
            case "ItemInventoryAssembly": return ENListEventType.letItemInventoryAssembly;
            case "ItemNonInventory": return ENListEventType.letItemNonInventory;
            case "ItemOtherCharge": return ENListEventType.letItemOtherCharge;
            case "ItemPayment": return ENListEventType.letItemPayment;
            case "ItemSalesTax": return ENListEventType.letItemSalesTax;
            case "ItemSalesTaxGroup": return ENListEventType.letItemSalesTaxGroup;
            case "ItemService": return ENListEventType.letItemService;
            case "ItemSubtotal": return ENListEventType.letItemSubtotal;
            case "JobType": return ENListEventType.letJobType;
            case "OtherName": return ENListEventType.letOtherName;
            case "PaymentMethod": return ENListEventType.letPaymentMethod;
            case "PriceLevel": return ENListEventType.letPriceLevel;
            case "SalesRep": return ENListEventType.letSalesRep;
            case "SalesTaxCode": return ENListEventType.letSalesTaxCode;
            case "ShipMethod": return ENListEventType.letShipMethod;
            case "StandardTerms": return ENListEventType.letStandardTerms;
            case "ToDo": return ENListEventType.letToDo;
            case "Vendor": return ENListEventType.letVendor;
            case "VendorType": return ENListEventType.letVendorType;
            // Matching is case-sensitive, so "account" ends here. A null val also reaches this
            // default, and the message then reads Invalid value: ''.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
