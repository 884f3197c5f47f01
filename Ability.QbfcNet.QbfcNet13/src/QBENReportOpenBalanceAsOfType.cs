using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENReportOpenBalanceAsOf.
    /// </summary>
    public sealed class QBENReportOpenBalanceAsOfType : QBBaseType<ENReportOpenBalanceAsOf>, IQBENReportOpenBalanceAsOfType
    {
        /// <summary>
        /// Create new instance of ENReportOpenBalanceAsOf.
        /// </summary>
        internal QBENReportOpenBalanceAsOfType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENReportOpenBalanceAsOf property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws InvalidOperationException if the stored value is neither of the two mapped
            // members.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Uses the same conversion as GetAsString, so the request text matches the getter.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENReportOpenBalanceAsOf property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // The string is validated first, so invalid text leaves the current value untouched.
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
        public static string asString(ENReportOpenBalanceAsOf val)
        {
            // "Today" is also a token of the modified-date macro, but each class has its own
            // switch, so the two must be changed separately.
            switch (val)
            {
                case ENReportOpenBalanceAsOf.robaoReportEndDate:
                    return "ReportEndDate";
                case ENReportOpenBalanceAsOf.robaoToday:
                    return "Today";
            }
            // Only values outside the two cases get here, and they throw without a message.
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
        public static ENReportOpenBalanceAsOf fromString(string val)
        {
            // Case-sensitive exact match; null and any other text fall to the default throw.
            switch (val)
            {
                case "ReportEndDate":
                    return ENReportOpenBalanceAsOf.robaoReportEndDate;
                case "Today":
                    return ENReportOpenBalanceAsOf.robaoToday;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
