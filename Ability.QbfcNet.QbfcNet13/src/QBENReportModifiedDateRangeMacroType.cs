/*
 * Converts between the ENReportModifiedDateRangeMacro enum and its qbXML text form, holding one
 * such value through the QBBaseType base. Reads pass _value through asString, and ToXmlString
 * returns exactly what GetAsString returns. Writes pass the text through fromString first and only
 * then give the result to SetValue. The two static switches mirror the same 24 pairs, so a member
 * run through asString and then fromString comes back unchanged. Neither switch is lenient: an
 * enum value outside the table, or a string that matches no case, raises
 * InvalidOperationException.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENReportModifiedDateRangeMacro.
    /// </summary>
    public sealed class QBENReportModifiedDateRangeMacroType : QBBaseType<ENReportModifiedDateRangeMacro>, IQBENReportModifiedDateRangeMacroType
    {
        /// <summary>
        /// Create new instance of ENReportModifiedDateRangeMacro.
        /// </summary>
        internal QBENReportModifiedDateRangeMacroType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENReportModifiedDateRangeMacro property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Looks up the stored enum value in the asString table. If the stored value is not one
            // of the 24 listed members, the call throws InvalidOperationException instead of
            // returning text.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Produces the same text as GetAsString, so the spellings in asString are exactly what
            // goes into the request. Changing a string there changes what is sent.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENReportModifiedDateRangeMacro property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // fromString runs before SetValue, so an unrecognised string throws before SetValue is
            // reached and nothing is handed to the base. For example, "LastYear" stores
            // rmdrmLastYear, while "Last Year" throws.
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
        public static string asString(ENReportModifiedDateRangeMacro val)
        {
            // Each case returns the member name without its rmdrm prefix, e.g.
            // rmdrmThisQuarterToDate gives "ThisQuarterToDate". Case order does not affect the
            // result, because each member appears exactly once.
            switch (val)
            {
                // A member added to the enum needs a case here and a matching case in fromString.
                // Without both, it either throws here or cannot be parsed back.
                case ENReportModifiedDateRangeMacro.rmdrmAll:
                    return "All";
                case ENReportModifiedDateRangeMacro.rmdrmToday:
                    return "Today";
                case ENReportModifiedDateRangeMacro.rmdrmThisWeek:
                    return "ThisWeek";
                case ENReportModifiedDateRangeMacro.rmdrmThisWeekToDate:
                    return "ThisWeekToDate";
                case ENReportModifiedDateRangeMacro.rmdrmThisMonth:
                    return "ThisMonth";
                case ENReportModifiedDateRangeMacro.rmdrmThisMonthToDate:
                    return "ThisMonthToDate";
                case ENReportModifiedDateRangeMacro.rmdrmThisQuarter:
                    return "ThisQuarter";
                case ENReportModifiedDateRangeMacro.rmdrmThisQuarterToDate:
                    return "ThisQuarterToDate";
                case ENReportModifiedDateRangeMacro.rmdrmThisYear:
                    return "ThisYear";
                case ENReportModifiedDateRangeMacro.rmdrmThisYearToDate:
                    return "ThisYearToDate";
                case ENReportModifiedDateRangeMacro.rmdrmYesterday:
                    return "Yesterday";
                case ENReportModifiedDateRangeMacro.rmdrmLastWeek:
                    return "LastWeek";
                case ENReportModifiedDateRangeMacro.rmdrmLastWeekToDate:
                    return "LastWeekToDate";
                case ENReportModifiedDateRangeMacro.rmdrmLastMonth:
                    return "LastMonth";
                case ENReportModifiedDateRangeMacro.rmdrmLastMonthToDate:
                    return "LastMonthToDate";
                case ENReportModifiedDateRangeMacro.rmdrmLastQuarter:
                    return "LastQuarter";
                case ENReportModifiedDateRangeMacro.rmdrmLastQuarterToDate:
                    return "LastQuarterToDate";
                case ENReportModifiedDateRangeMacro.rmdrmLastYear:
                    return "LastYear";
                case ENReportModifiedDateRangeMacro.rmdrmLastYearToDate:
                    return "LastYearToDate";
                case ENReportModifiedDateRangeMacro.rmdrmNextWeek:
                    return "NextWeek";
                case ENReportModifiedDateRangeMacro.rmdrmNextFourWeeks:
                    return "NextFourWeeks";
                case ENReportModifiedDateRangeMacro.rmdrmNextMonth:
                    return "NextMonth";
                case ENReportModifiedDateRangeMacro.rmdrmNextQuarter:
                    return "NextQuarter";
                case ENReportModifiedDateRangeMacro.rmdrmNextYear:
                    return "NextYear";
            }
            // Reached only when no case matched, such as an integer cast to the enum that names no
            // member. Unlike the exception in fromString, this one carries no message naming the
            // value.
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
        public static ENReportModifiedDateRangeMacro fromString(string val)
        {
            // Matching is the exact, case-sensitive comparison of a C# string switch, with no
            // trimming. "Today" parses, while "today" or " Today" fall to default. A null string
            // matches no case and falls to default as well.
            switch (val)
            {
                case "All":
                    return ENReportModifiedDateRangeMacro.rmdrmAll;
                case "Today":
                    return ENReportModifiedDateRangeMacro.rmdrmToday;
                case "ThisWeek":
                    return ENReportModifiedDateRangeMacro.rmdrmThisWeek;
                case "ThisWeekToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmThisWeekToDate;
                case "ThisMonth":
                    return ENReportModifiedDateRangeMacro.rmdrmThisMonth;
                case "ThisMonthToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmThisMonthToDate;
                case "ThisQuarter":
                    return ENReportModifiedDateRangeMacro.rmdrmThisQuarter;
                case "ThisQuarterToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmThisQuarterToDate;
                case "ThisYear":
                    return ENReportModifiedDateRangeMacro.rmdrmThisYear;
                case "ThisYearToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmThisYearToDate;
                case "Yesterday":
                    return ENReportModifiedDateRangeMacro.rmdrmYesterday;
                case "LastWeek":
                    return ENReportModifiedDateRangeMacro.rmdrmLastWeek;
                case "LastWeekToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmLastWeekToDate;
                case "LastMonth":
                    return ENReportModifiedDateRangeMacro.rmdrmLastMonth;
                case "LastMonthToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmLastMonthToDate;
                case "LastQuarter":
                    return ENReportModifiedDateRangeMacro.rmdrmLastQuarter;
                case "LastQuarterToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmLastQuarterToDate;
                case "LastYear":
                    return ENReportModifiedDateRangeMacro.rmdrmLastYear;
                case "LastYearToDate":
                    return ENReportModifiedDateRangeMacro.rmdrmLastYearToDate;
                case "NextWeek":
                    return ENReportModifiedDateRangeMacro.rmdrmNextWeek;
                case "NextFourWeeks":
                    return ENReportModifiedDateRangeMacro.rmdrmNextFourWeeks;
                case "NextMonth":
                    return ENReportModifiedDateRangeMacro.rmdrmNextMonth;
                case "NextQuarter":
                    return ENReportModifiedDateRangeMacro.rmdrmNextQuarter;
                case "NextYear":
                    return ENReportModifiedDateRangeMacro.rmdrmNextYear;
                default:
                    // The rejected input is quoted in the message, e.g. "ThisWeekend" yields
                    // Invalid value: 'ThisWeekend'. SetAsString does not catch this, so it reaches
                    // the caller.
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
