using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENReturnColumns.
    /// </summary>
    public sealed class QBENReturnColumnsType : QBBaseType<ENReturnColumns>, IQBENReturnColumnsType
    {
        /// <summary>
        /// Create new instance of ENReturnColumns.
        /// </summary>
        internal QBENReturnColumnsType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENReturnColumns property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not one of the three mapped members.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Shares the GetAsString mapping, so request text and getter always agree.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENReturnColumns property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Invalid text throws before SetValue runs, so the old value is kept.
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
        public static string asString(ENReturnColumns val)
        {
            // These tokens are the same as those used for rows, but the enums differ, so each
            // class keeps its own mapping.
            switch (val)
            {
                case ENReturnColumns.rcActiveOnly:
                    return "ActiveOnly";
                case ENReturnColumns.rcNonZero:
                    return "NonZero";
                case ENReturnColumns.rcAll:
                    return "All";
            }
            // An unmapped value throws with no message.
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
        public static ENReturnColumns fromString(string val)
        {
            // Case-sensitive; null or any other text goes to the default throw.
            switch (val)
            {
                case "ActiveOnly":
                    return ENReturnColumns.rcActiveOnly;
                case "NonZero":
                    return ENReturnColumns.rcNonZero;
                case "All":
                    return ENReturnColumns.rcAll;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
