/*
 * Handles the positive ENVisibleIf condition in the same way as its VisibleIfNot counterpart. It
 * maps the base-held value to qbXML text with asString, and parses text back with fromString
 * before storing it through SetValue. Both static switches cover the same 14 condition names and
 * strip or add the "vi" prefix, for example viHasVendors to "HasVendors". Text or values outside
 * the switches throw InvalidOperationException rather than falling back to a default.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public sealed class QBENVisibleIfType : QBBaseType<ENVisibleIf>, IQBENVisibleIfType
    {
        internal QBENVisibleIfType(bool init) { }

        public string GetAsString()
        {
            return asString(_value);
        }

        /// <summary>
        /// XML writers call this internal method. It returns exactly GetAsString's output, so both
        /// paths throw on the same unmapped values.
        /// </summary>
        internal string ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString(string val)
        {
            // A failing parse throws out of fromString before SetValue runs, so no partial update
            // occurs.
            SetValue(fromString(val));
        }

        public static string asString(ENVisibleIf val)
        {
            // Every case returns directly with no fall-through. The default is the only path that
            // does not produce a string.
            switch (val)
            {
                case ENVisibleIf.viAccountantCopyExists:
                    return "AccountantCopyExists";
                case ENVisibleIf.viAssemblyItemsEnabled:
                    return "AssemblyItemsEnabled";
                case ENVisibleIf.viClassesEnabled:
                    return "ClassesEnabled";
                case ENVisibleIf.viEstimatesEnabled:
                    return "EstimatesEnabled";
                case ENVisibleIf.viHasCustomers:
                    return "HasCustomers";
                case ENVisibleIf.viHasVendors:
                    return "HasVendors";
                case ENVisibleIf.viInventoryEnabled:
                    return "InventoryEnabled";
                case ENVisibleIf.viIsAccountantCopy:
                    return "IsAccountantCopy";
                case ENVisibleIf.viMultiUserMode:
                    return "MultiUserMode";
                case ENVisibleIf.viPayrollEnabled:
                    return "PayrollEnabled";
                case ENVisibleIf.viPriceLevelsEnabled:
                    return "PriceLevelsEnabled";
                case ENVisibleIf.viSalesOrdersEnabled:
                    return "SalesOrdersEnabled";
                case ENVisibleIf.viSalesTaxEnabled:
                    return "SalesTaxEnabled";
                case ENVisibleIf.viTimeTrackingEnabled:
                    return "TimeTrackingEnabled";
                default:
                    // Thrown without a message for values that are not among the 14 listed
                    // members.
                    throw new System.InvalidOperationException();
            }
        }

        public static ENVisibleIf fromString(string val)
        {
            // The switch compares whole strings exactly, so casing and surrounding whitespace must
            // match the qbXML names.
            switch (val)
            {
                case "AccountantCopyExists":
                    return ENVisibleIf.viAccountantCopyExists;
                case "AssemblyItemsEnabled":
                    return ENVisibleIf.viAssemblyItemsEnabled;
                case "ClassesEnabled":
                    return ENVisibleIf.viClassesEnabled;
                case "EstimatesEnabled":
                    return ENVisibleIf.viEstimatesEnabled;
                case "HasCustomers":
                    return ENVisibleIf.viHasCustomers;
                case "HasVendors":
                    return ENVisibleIf.viHasVendors;
                case "InventoryEnabled":
                    return ENVisibleIf.viInventoryEnabled;
                case "IsAccountantCopy":
                    return ENVisibleIf.viIsAccountantCopy;
                case "MultiUserMode":
                    return ENVisibleIf.viMultiUserMode;
                case "PayrollEnabled":
                    return ENVisibleIf.viPayrollEnabled;
                case "PriceLevelsEnabled":
                    return ENVisibleIf.viPriceLevelsEnabled;
                case "SalesOrdersEnabled":
                    return ENVisibleIf.viSalesOrdersEnabled;
                case "SalesTaxEnabled":
                    return ENVisibleIf.viSalesTaxEnabled;
                case "TimeTrackingEnabled":
                    return ENVisibleIf.viTimeTrackingEnabled;
                default:
                    // The rejected input is quoted in the message, which shows which XML value
                    // failed to parse.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
