/*
 * Stores an ENVisibleIfNot condition and renders it as its qbXML text, or parses that text back.
 * GetAsString and the internal ToXmlString both use the static asString switch over the base-held
 * value. SetAsString goes through fromString and then the base's SetValue. The 14 strings are the
 * same ones the ENVisibleIf wrapper uses, differing there only in the vi rather than vin enum
 * prefix.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public sealed class QBENVisibleIfNotType : QBBaseType<ENVisibleIfNot>, IQBENVisibleIfNotType
    {
        internal QBENVisibleIfNotType(bool init) { }

        public string GetAsString()
        {
            return asString(_value);
        }

        internal string ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(string val)
        {
            // fromString runs first, so bad text throws before SetValue, and the current value
            // stays as it was.
            SetValue(fromString(val));
        }

        public static string asString(ENVisibleIfNot val)
        {
            // Drops the "vin" prefix: vinMultiUserMode becomes "MultiUserMode", and
            // vinIsAccountantCopy becomes "IsAccountantCopy".
            switch (val)
            {
                case ENVisibleIfNot.vinAccountantCopyExists:
                    return "AccountantCopyExists";
                case ENVisibleIfNot.vinAssemblyItemsEnabled:
                    return "AssemblyItemsEnabled";
                case ENVisibleIfNot.vinClassesEnabled:
                    return "ClassesEnabled";
                case ENVisibleIfNot.vinEstimatesEnabled:
                    return "EstimatesEnabled";
                case ENVisibleIfNot.vinHasCustomers:
                    return "HasCustomers";
                case ENVisibleIfNot.vinHasVendors:
                    return "HasVendors";
                case ENVisibleIfNot.vinInventoryEnabled:
                    return "InventoryEnabled";
                case ENVisibleIfNot.vinIsAccountantCopy:
                    return "IsAccountantCopy";
                case ENVisibleIfNot.vinMultiUserMode:
                    return "MultiUserMode";
                case ENVisibleIfNot.vinPayrollEnabled:
                    return "PayrollEnabled";
                case ENVisibleIfNot.vinPriceLevelsEnabled:
                    return "PriceLevelsEnabled";
                case ENVisibleIfNot.vinSalesOrdersEnabled:
                    return "SalesOrdersEnabled";
                case ENVisibleIfNot.vinSalesTaxEnabled:
                    return "SalesTaxEnabled";
                case ENVisibleIfNot.vinTimeTrackingEnabled:
                    return "TimeTrackingEnabled";
                default:
                    // Any value outside the 14 cases, such as an int cast to ENVisibleIfNot, ends
                    // here with no message.
                    throw new System.InvalidOperationException();
            }
        }

        public static ENVisibleIfNot fromString(string val)
        {
            // Ordinal, case-sensitive match against the 14 names. A null val matches no case and
            // goes to the default.
            switch (val)
            {
                case "AccountantCopyExists":
                    return ENVisibleIfNot.vinAccountantCopyExists;
                case "AssemblyItemsEnabled":
                    return ENVisibleIfNot.vinAssemblyItemsEnabled;
                case "ClassesEnabled":
                    return ENVisibleIfNot.vinClassesEnabled;
                case "EstimatesEnabled":
                    return ENVisibleIfNot.vinEstimatesEnabled;
                case "HasCustomers":
                    return ENVisibleIfNot.vinHasCustomers;
                case "HasVendors":
                    return ENVisibleIfNot.vinHasVendors;
                case "InventoryEnabled":
                    return ENVisibleIfNot.vinInventoryEnabled;
                case "IsAccountantCopy":
                    return ENVisibleIfNot.vinIsAccountantCopy;
                case "MultiUserMode":
                    return ENVisibleIfNot.vinMultiUserMode;
                case "PayrollEnabled":
                    return ENVisibleIfNot.vinPayrollEnabled;
                case "PriceLevelsEnabled":
                    return ENVisibleIfNot.vinPriceLevelsEnabled;
                case "SalesOrdersEnabled":
                    return ENVisibleIfNot.vinSalesOrdersEnabled;
                case "SalesTaxEnabled":
                    return ENVisibleIfNot.vinSalesTaxEnabled;
                case "TimeTrackingEnabled":
                    return ENVisibleIfNot.vinTimeTrackingEnabled;
                default:
                    // The message quotes the rejected text. For example, "PayrollOn" yields
                    // "Invalid value: 'PayrollOn'".
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
