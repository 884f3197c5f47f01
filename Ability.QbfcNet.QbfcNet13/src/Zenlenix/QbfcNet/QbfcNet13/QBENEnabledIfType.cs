/*
 * Wraps one ENEnabledIf value and converts it to and from 14 XML names such as "InventoryEnabled"
 * or "HasVendors". GetAsString and ToXmlString format the base-held value through the static
 * asString switch. SetAsString parses through fromString and stores the result with SetValue. Each
 * listed member maps to one string and back, so formatting and then parsing returns the same
 * member.
 */
using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // QBENEnabledIfType                                                         -- class
    public sealed class QBENEnabledIfType : QBBaseType<ENEnabledIf>, IQBENEnabledIfType
    {
        #region Private Members
        #endregion

        #region Constructors
        internal QBENEnabledIfType(bool init)
            : base()
        {
        }
        #endregion

        #region Properties
        #endregion

        public string GetAsString()
        {
            // Throws InvalidOperationException for any value outside the 14 listed members, for
            // example an integer cast to ENEnabledIf.
            return asString(_value);
        }

        internal string ToXmlString()
        {
            // Gives exactly the GetAsString text, so XML output uses the same names that
            // fromString accepts.
            return this.GetAsString();
        }

        public void SetAsString(string val)
        {
            // The string is parsed first and stored second, so a rejected string throws before
            // SetValue is reached.
            SetValue(fromString(val));
        }

        // asString                                                          [public, static]
        public static string asString(ENEnabledIf val)
        {
            switch (val)
            {
            // These 14 strings are the same as those of the ENEnabledIfNot wrapper; only the enum
            // type differs.
            case ENEnabledIf.eiAccountantCopyExists: return "AccountantCopyExists";
            case ENEnabledIf.eiAssemblyItemsEnabled: return "AssemblyItemsEnabled";
            case ENEnabledIf.eiClassesEnabled: return "ClassesEnabled";
            case ENEnabledIf.eiEstimatesEnabled: return "EstimatesEnabled";
            case ENEnabledIf.eiHasCustomers: return "HasCustomers";
            case ENEnabledIf.eiHasVendors: return "HasVendors";
            case ENEnabledIf.eiInventoryEnabled: return "InventoryEnabled";
            case ENEnabledIf.eiIsAccountantCopy: return "IsAccountantCopy";
            case ENEnabledIf.eiMultiUserMode: return "MultiUserMode";
            case ENEnabledIf.eiPayrollEnabled: return "PayrollEnabled";
            case ENEnabledIf.eiPriceLevelsEnabled: return "PriceLevelsEnabled";
            case ENEnabledIf.eiSalesOrdersEnabled: return "SalesOrdersEnabled";
            case ENEnabledIf.eiSalesTaxEnabled: return "SalesTaxEnabled";
            case ENEnabledIf.eiTimeTrackingEnabled: return "TimeTrackingEnabled";
            // Unlike the throw in fromString, this one carries no message.
            default: throw new InvalidOperationException();
            }
        }

        // fromString
        public static ENEnabledIf fromString(string val)
        {
            switch (val)
            {
            case "AccountantCopyExists": return ENEnabledIf.eiAccountantCopyExists;
            case "AssemblyItemsEnabled": return ENEnabledIf.eiAssemblyItemsEnabled;
            case "ClassesEnabled": return ENEnabledIf.eiClassesEnabled;
            case "EstimatesEnabled": return ENEnabledIf.eiEstimatesEnabled;
            case "HasCustomers": return ENEnabledIf.eiHasCustomers;
            case "HasVendors": return ENEnabledIf.eiHasVendors;
            case "InventoryEnabled": return ENEnabledIf.eiInventoryEnabled;
            case "IsAccountantCopy": return ENEnabledIf.eiIsAccountantCopy;
            case "MultiUserMode": return ENEnabledIf.eiMultiUserMode;
            case "PayrollEnabled": return ENEnabledIf.eiPayrollEnabled;
            case "PriceLevelsEnabled": return ENEnabledIf.eiPriceLevelsEnabled;
            case "SalesOrdersEnabled": return ENEnabledIf.eiSalesOrdersEnabled;
            case "SalesTaxEnabled": return ENEnabledIf.eiSalesTaxEnabled;
            case "TimeTrackingEnabled": return ENEnabledIf.eiTimeTrackingEnabled;
            // Matching is exact and case-sensitive, so "PayrollEnabled " with a trailing space is
            // rejected, and the message quotes the input.
            default: throw new InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
