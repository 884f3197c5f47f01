/*
 * Converts between the ENSummarizeColumnsBy enum and the text written into qbXML, storing one such
 * value through the QBBaseType base. Reading goes GetAsString to asString on _value, and
 * ToXmlString reuses GetAsString unchanged. Writing goes SetAsString to fromString, and only a
 * successful parse reaches SetValue. The static asString and fromString switches list the same 28
 * pairs in the same order, so each member round-trips unchanged. Both switches throw
 * InvalidOperationException for anything outside their table.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSummarizeColumnsBy.
    /// </summary>
    public sealed class QBENSummarizeColumnsByType : QBBaseType<ENSummarizeColumnsBy>, IQBENSummarizeColumnsByType
    {
        /// <summary>
        /// Create new instance of ENSummarizeColumnsBy.
        /// </summary>
        internal QBENSummarizeColumnsByType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSummarizeColumnsBy property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Returns the asString text for the stored member. A stored value that is not one of
            // the 28 listed members makes this call throw rather than return a string.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text comes from the same table as GetAsString. Editing a spelling in
            // asString therefore changes the XML produced for every caller of this method.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSummarizeColumnsBy property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Parsing happens first. A bad string throws inside fromString, and SetValue is never
            // called for it. For example, "HalfMonth" stores scbHalfMonth, whereas "Half Month"
            // throws.
            SetValue(fromString(val));
        }

        /// <summary>
        /// Convert a enum value to a string value.
        /// </summary>
        /// <param name="val">
        /// The enum value to convert.
        /// </param>
        /// <returns>
        /// String value of the enum.
        /// </returns>
        public static string asString(ENSummarizeColumnsBy val)
        {
            // Each case returns the member name without its scb prefix, e.g. scbTotalOnly gives
            // "TotalOnly". Each member appears once, so case order has no effect on the result.
            switch (val)
            {
                // A member added to ENSummarizeColumnsBy needs a case here and a matching case in
                // fromString. Otherwise it throws here or cannot be parsed back from text.
                case ENSummarizeColumnsBy.scbAccount:
                    return "Account";
                case ENSummarizeColumnsBy.scbBalanceSheet:
                    return "BalanceSheet";
                case ENSummarizeColumnsBy.scbClass:
                    return "Class";
                case ENSummarizeColumnsBy.scbCustomer:
                    return "Customer";
                case ENSummarizeColumnsBy.scbCustomerType:
                    return "CustomerType";
                case ENSummarizeColumnsBy.scbDay:
                    return "Day";
                case ENSummarizeColumnsBy.scbEmployee:
                    return "Employee";
                case ENSummarizeColumnsBy.scbFourWeek:
                    return "FourWeek";
                case ENSummarizeColumnsBy.scbHalfMonth:
                    return "HalfMonth";
                case ENSummarizeColumnsBy.scbIncomeStatement:
                    return "IncomeStatement";
                case ENSummarizeColumnsBy.scbItemDetail:
                    return "ItemDetail";
                case ENSummarizeColumnsBy.scbItemType:
                    return "ItemType";
                case ENSummarizeColumnsBy.scbMonth:
                    return "Month";
                case ENSummarizeColumnsBy.scbPayee:
                    return "Payee";
                case ENSummarizeColumnsBy.scbPaymentMethod:
                    return "PaymentMethod";
                case ENSummarizeColumnsBy.scbPayrollItemDetail:
                    return "PayrollItemDetail";
                // The text keeps "Ytd" in mixed case. Because fromString matches case exactly,
                // "PayrollYTDDetail" would be rejected there.
                case ENSummarizeColumnsBy.scbPayrollYtdDetail:
                    return "PayrollYtdDetail";
                case ENSummarizeColumnsBy.scbQuarter:
                    return "Quarter";
                case ENSummarizeColumnsBy.scbSalesRep:
                    return "SalesRep";
                case ENSummarizeColumnsBy.scbSalesTaxCode:
                    return "SalesTaxCode";
                case ENSummarizeColumnsBy.scbShipMethod:
                    return "ShipMethod";
                case ENSummarizeColumnsBy.scbTerms:
                    return "Terms";
                case ENSummarizeColumnsBy.scbTotalOnly:
                    return "TotalOnly";
                case ENSummarizeColumnsBy.scbTwoWeek:
                    return "TwoWeek";
                case ENSummarizeColumnsBy.scbVendor:
                    return "Vendor";
                case ENSummarizeColumnsBy.scbVendorType:
                    return "VendorType";
                case ENSummarizeColumnsBy.scbWeek:
                    return "Week";
                case ENSummarizeColumnsBy.scbYear:
                    return "Year";
            }
            // Reached only when val names none of the cases, such as an integer cast to the enum
            // with no matching member. The exception has no message, unlike the one thrown by
            // fromString.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Convert a string value to a valid enum value.
        /// </summary>
        /// <param name="val">
        /// The string value to convert.
        /// </param>
        /// <returns>
        /// A valid enum value.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">Thrown when the string passed is not a valid enum value.</exception>
        public static ENSummarizeColumnsBy fromString(string val)
        {
            // The string switch compares ordinally and is case-sensitive, with no trimming. "Week"
            // parses to scbWeek, but "week" or "Week " falls to default. A null argument matches
            // no case and falls to default too.
            switch (val)
            {
                case "Account":
                    return ENSummarizeColumnsBy.scbAccount;
                case "BalanceSheet":
                    return ENSummarizeColumnsBy.scbBalanceSheet;
                case "Class":
                    return ENSummarizeColumnsBy.scbClass;
                case "Customer":
                    return ENSummarizeColumnsBy.scbCustomer;
                case "CustomerType":
                    return ENSummarizeColumnsBy.scbCustomerType;
                case "Day":
                    return ENSummarizeColumnsBy.scbDay;
                case "Employee":
                    return ENSummarizeColumnsBy.scbEmployee;
                case "FourWeek":
                    return ENSummarizeColumnsBy.scbFourWeek;
                case "HalfMonth":
                    return ENSummarizeColumnsBy.scbHalfMonth;
                case "IncomeStatement":
                    return ENSummarizeColumnsBy.scbIncomeStatement;
                case "ItemDetail":
                    return ENSummarizeColumnsBy.scbItemDetail;
                case "ItemType":
                    return ENSummarizeColumnsBy.scbItemType;
                case "Month":
                    return ENSummarizeColumnsBy.scbMonth;
                case "Payee":
                    return ENSummarizeColumnsBy.scbPayee;
                case "PaymentMethod":
                    return ENSummarizeColumnsBy.scbPaymentMethod;
                case "PayrollItemDetail":
                    return ENSummarizeColumnsBy.scbPayrollItemDetail;
                case "PayrollYtdDetail":
                    return ENSummarizeColumnsBy.scbPayrollYtdDetail;
                case "Quarter":
                    return ENSummarizeColumnsBy.scbQuarter;
                case "SalesRep":
                    return ENSummarizeColumnsBy.scbSalesRep;
                case "SalesTaxCode":
                    return ENSummarizeColumnsBy.scbSalesTaxCode;
                case "ShipMethod":
                    return ENSummarizeColumnsBy.scbShipMethod;
                case "Terms":
                    return ENSummarizeColumnsBy.scbTerms;
                case "TotalOnly":
                    return ENSummarizeColumnsBy.scbTotalOnly;
                case "TwoWeek":
                    return ENSummarizeColumnsBy.scbTwoWeek;
                case "Vendor":
                    return ENSummarizeColumnsBy.scbVendor;
                case "VendorType":
                    return ENSummarizeColumnsBy.scbVendorType;
                case "Week":
                    return ENSummarizeColumnsBy.scbWeek;
                case "Year":
                    return ENSummarizeColumnsBy.scbYear;
                default:
                    // The message quotes the input, e.g. "Fortnight" gives Invalid value:
                    // 'Fortnight'. SetAsString lets this propagate to its caller unchanged.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
