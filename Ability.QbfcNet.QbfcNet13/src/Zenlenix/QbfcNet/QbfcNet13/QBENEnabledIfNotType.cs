/*
 * Wraps one ENEnabledIfNot value and converts it to and from its 14 XML names, such as
 * "ClassesEnabled" or "MultiUserMode". The static asString and fromString switches are exact
 * mirrors, and the instance methods pass the value held by QBBaseType through them.
 * QBENEnabledIfType uses the same set of strings. The same text therefore parses to an ein member
 * here and to an ei member there, depending only on which class's fromString is called.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENEnabledIfNotType                                                      -- class
    public sealed class QBENEnabledIfNotType : QBBaseType<ENEnabledIfNot>, IQBENEnabledIfNotType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENEnabledIfNotType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Throws InvalidOperationException when the held value is not among the 14 listed
            // members; no fallback string is produced.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // fromString runs before SetValue, so an unknown name throws without storing anything.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENEnabledIfNot val)
        {
            switch (val)
            {
            // Example: einAccountantCopyExists yields "AccountantCopyExists", which fromString
            // turns back into einAccountantCopyExists.
            case ENEnabledIfNot.einAccountantCopyExists: return "AccountantCopyExists";
            case ENEnabledIfNot.einAssemblyItemsEnabled: return "AssemblyItemsEnabled";
            case ENEnabledIfNot.einClassesEnabled: return "ClassesEnabled";
            case ENEnabledIfNot.einEstimatesEnabled: return "EstimatesEnabled";
            case ENEnabledIfNot.einHasCustomers: return "HasCustomers";
            case ENEnabledIfNot.einHasVendors: return "HasVendors";
            case ENEnabledIfNot.einInventoryEnabled: return "InventoryEnabled";
            // This is a separate member from einAccountantCopyExists despite the shared words, and
            // each has its own string.
            case ENEnabledIfNot.einIsAccountantCopy: return "IsAccountantCopy";
            case ENEnabledIfNot.einMultiUserMode: return "MultiUserMode";
            case ENEnabledIfNot.einPayrollEnabled: return "PayrollEnabled";
            case ENEnabledIfNot.einPriceLevelsEnabled: return "PriceLevelsEnabled";
            case ENEnabledIfNot.einSalesOrdersEnabled: return "SalesOrdersEnabled";
            case ENEnabledIfNot.einSalesTaxEnabled: return "SalesTaxEnabled";
            case ENEnabledIfNot.einTimeTrackingEnabled: return "TimeTrackingEnabled";
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENEnabledIfNot fromString(string val)
        {
            switch (val)
            {
            case "AccountantCopyExists": return ENEnabledIfNot.einAccountantCopyExists;
            case "AssemblyItemsEnabled": return ENEnabledIfNot.einAssemblyItemsEnabled;
            case "ClassesEnabled": return ENEnabledIfNot.einClassesEnabled;
            case "EstimatesEnabled": return ENEnabledIfNot.einEstimatesEnabled;
            case "HasCustomers": return ENEnabledIfNot.einHasCustomers;
            case "HasVendors": return ENEnabledIfNot.einHasVendors;
            case "InventoryEnabled": return ENEnabledIfNot.einInventoryEnabled;
            case "IsAccountantCopy": return ENEnabledIfNot.einIsAccountantCopy;
            case "MultiUserMode": return ENEnabledIfNot.einMultiUserMode;
            case "PayrollEnabled": return ENEnabledIfNot.einPayrollEnabled;
            case "PriceLevelsEnabled": return ENEnabledIfNot.einPriceLevelsEnabled;
            case "SalesOrdersEnabled": return ENEnabledIfNot.einSalesOrdersEnabled;
            case "SalesTaxEnabled": return ENEnabledIfNot.einSalesTaxEnabled;
            case "TimeTrackingEnabled": return ENEnabledIfNot.einTimeTrackingEnabled;
            // Case and spacing must match exactly. Input such as "classesenabled" or "
            // ClassesEnabled" ends here, with the bad input quoted in the message.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
