/*
 * Wraps one ENListType value and converts it to and from 30 list names, "Account" through
 * "VendorType". The static asString and fromString switches hold mirrored tables, and the instance
 * methods apply them to the value stored by QBBaseType. GetAsString and ToXmlString produce text,
 * and SetAsString consumes it. The names match those of QBENListEventTypeType one for one, so the
 * same XML text yields an lt member here and a let member there.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENListTypeType                                                          -- class
    public sealed class QBENListTypeType : QBBaseType<ENListType>, IQBENListTypeType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENListTypeType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Any held value outside the 30 listed members makes asString throw
            // InvalidOperationException.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            // Identical to GetAsString, so any value this wrapper can write is one that fromString
            // can read back.
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // fromString must succeed before SetValue is called; on a bad name the call throws and
            // nothing is stored.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENListType val)
        {
            switch (val)
            {
            // Example: ltAccount gives "Account", and fromString("Account") returns ltAccount,
            // completing the round trip.
            case ENListType.ltAccount: return "Account";
            case ENListType.ltClass: return "Class";
            case ENListType.ltCustomer: return "Customer";
            case ENListType.ltCustomerMsg: return "CustomerMsg";
            case ENListType.ltCustomerType: return "CustomerType";
            // DateDrivenTerms and StandardTerms are two distinct names with no shared case.
            case ENListType.ltDateDrivenTerms: return "DateDrivenTerms";
            case ENListType.ltEmployee: return "Employee";
            case ENListType.ltItemDiscount: return "ItemDiscount";
            case ENListType.ltItemFixedAsset: return "ItemFixedAsset";
            case ENListType.ltItemGroup: return "ItemGroup";
            case ENListType.ltItemInventory: return "ItemInventory";
            case ENListType.ltItemInventoryAssembly: return "ItemInventoryAssembly";
            case ENListType.ltItemNonInventory: return "ItemNonInventory";
            case ENListType.ltItemOtherCharge: return "ItemOtherCharge";
            case ENListType.ltItemPayment: return "ItemPayment";
            case ENListType.ltItemSalesTax: return "ItemSalesTax";
            case ENListType.ltItemSalesTaxGroup: return "ItemSalesTaxGroup";
            case ENListType.ltItemService: return "ItemService";
            case ENListType.ltItemSubtotal: return "ItemSubtotal";
            case ENListType.ltJobType: return "JobType";
            case ENListType.ltOtherName: return "OtherName";
            case ENListType.ltPaymentMethod: return "PaymentMethod";
            case ENListType.ltPriceLevel: return "PriceLevel";
            case ENListType.ltSalesRep: return "SalesRep";
            case ENListType.ltSalesTaxCode: return "SalesTaxCode";
            case ENListType.ltShipMethod: return "ShipMethod";
            case ENListType.ltStandardTerms: return "StandardTerms";
            case ENListType.ltToDo: return "ToDo";
            case ENListType.ltVendor: return "Vendor";
            case ENListType.ltVendorType: return "VendorType";
            // This throw has no message, unlike the one in fromString.
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENListType fromString(string val)
        {
            // The comparison uses the whole string and is case-sensitive; no trimming or
            // normalisation happens first.
            switch (val)
            {
            case "Account": return ENListType.ltAccount;
            case "Class": return ENListType.ltClass;
            case "Customer": return ENListType.ltCustomer;
            case "CustomerMsg": return ENListType.ltCustomerMsg;
            case "CustomerType": return ENListType.ltCustomerType;
            case "DateDrivenTerms": return ENListType.ltDateDrivenTerms;
            case "Employee": return ENListType.ltEmployee;
            case "ItemDiscount": return ENListType.ltItemDiscount;
            case "ItemFixedAsset": return ENListType.ltItemFixedAsset;
            case "ItemGroup": return ENListType.ltItemGroup;
            case "ItemInventory": return ENListType.ltItemInventory;
            case "ItemInventoryAssembly": return ENListType.ltItemInventoryAssembly;
            case "ItemNonInventory": return ENListType.ltItemNonInventory;
            case "ItemOtherCharge": return ENListType.ltItemOtherCharge;
            case "ItemPayment": return ENListType.ltItemPayment;
            case "ItemSalesTax": return ENListType.ltItemSalesTax;
            // Only the full text "ItemSalesTaxGroup" reaches this case; the shorter "ItemSalesTax"
            // matches the case above.
            case "ItemSalesTaxGroup": return ENListType.ltItemSalesTaxGroup;
            case "ItemService": return ENListType.ltItemService;
            case "ItemSubtotal": return ENListType.ltItemSubtotal;
            case "JobType": return ENListType.ltJobType;
            case "OtherName": return ENListType.ltOtherName;
            case "PaymentMethod": return ENListType.ltPaymentMethod;
            case "PriceLevel": return ENListType.ltPriceLevel;
            case "SalesRep": return ENListType.ltSalesRep;
            case "SalesTaxCode": return ENListType.ltSalesTaxCode;
            case "ShipMethod": return ENListType.ltShipMethod;
            case "StandardTerms": return ENListType.ltStandardTerms;
            case "ToDo": return ENListType.ltToDo;
            case "Vendor": return ENListType.ltVendor;
            case "VendorType": return ENListType.ltVendorType;
            // Unknown text such as "Accounts" throws with the input quoted. A null val also lands
            // here and yields Invalid value: ''.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
