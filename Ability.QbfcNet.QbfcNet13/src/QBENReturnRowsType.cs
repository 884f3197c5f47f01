using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENReturnRows.
    /// </summary>
    public sealed class QBENReturnRowsType : QBBaseType<ENReturnRows>, IQBENReturnRowsType
    {
        /// <summary>
        /// Create new instance of ENReturnRows.
        /// </summary>
        internal QBENReturnRowsType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENReturnRows property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws for any stored value outside the three mapped members.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Uses the GetAsString mapping unchanged for request text.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENReturnRows property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Validation comes before storing, so failed input leaves the value as it was.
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
        public static string asString(ENReturnRows val)
        {
            // Same token set as the column options; a change here does not carry over to that
            // class.
            switch (val)
            {
                case ENReturnRows.rrActiveOnly:
                    return "ActiveOnly";
                case ENReturnRows.rrNonZero:
                    return "NonZero";
                case ENReturnRows.rrAll:
                    return "All";
            }
            // An unmapped value throws without a message.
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
        public static ENReturnRows fromString(string val)
        {
            // Exact match only; null and unlisted text reach the default throw.
            switch (val)
            {
                case "ActiveOnly":
                    return ENReturnRows.rrActiveOnly;
                case "NonZero":
                    return ENReturnRows.rrNonZero;
                case "All":
                    return ENReturnRows.rrAll;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
