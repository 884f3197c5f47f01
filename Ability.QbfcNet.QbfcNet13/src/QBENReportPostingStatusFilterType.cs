using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENReportPostingStatusFilter.
    /// </summary>
    public sealed class QBENReportPostingStatusFilterType : QBBaseType<ENReportPostingStatusFilter>, IQBENReportPostingStatusFilterType
    {
        /// <summary>
        /// Create new instance of ENReportPostingStatusFilter.
        /// </summary>
        internal QBENReportPostingStatusFilterType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENReportPostingStatusFilter property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Values outside the three mapped members throw instead of returning text.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text shares the GetAsString mapping, so the two cannot disagree.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENReportPostingStatusFilter property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Conversion happens before storing, so a rejected string does not change the value.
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
        public static string asString(ENReportPostingStatusFilter val)
        {
            // Tokens must match fromString exactly, e.g. NonPosting maps to "NonPosting" and back
            // again.
            switch (val)
            {
                case ENReportPostingStatusFilter.rpsfEither:
                    return "Either";
                case ENReportPostingStatusFilter.rpsfNonPosting:
                    return "NonPosting";
                case ENReportPostingStatusFilter.rpsfPosting:
                    return "Posting";
            }
            // An unmapped enum value, for example one cast from an integer, throws here with no
            // message.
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
        public static ENReportPostingStatusFilter fromString(string val)
        {
            // Exact, case-sensitive match; "posting" or null is rejected by the default branch.
            switch (val)
            {
                case "Either":
                    return ENReportPostingStatusFilter.rpsfEither;
                case "NonPosting":
                    return ENReportPostingStatusFilter.rpsfNonPosting;
                case "Posting":
                    return ENReportPostingStatusFilter.rpsfPosting;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
