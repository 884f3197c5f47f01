using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENServiceStatus.
    /// </summary>
    public sealed class QBENServiceStatusType : QBBaseType<ENServiceStatus>, IQBENServiceStatusType
    {
        /// <summary>
        /// Create new instance of ENServiceStatus.
        /// </summary>
        internal QBENServiceStatusType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENServiceStatus property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not one of the seven mapped statuses.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Shares the GetAsString mapping, so request text and getter agree.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENServiceStatus property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Conversion happens first, so a rejected status string leaves the value unchanged.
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
        public static string asString(ENServiceStatus val)
        {
            // Each of the seven members needs a matching case in fromString; adding a status to
            // only one switch breaks the round trip.
            switch (val)
            {
                case ENServiceStatus.ssActive:
                    return "Active";
                case ENServiceStatus.ssExpired:
                    return "Expired";
                case ENServiceStatus.ssNever:
                    return "Never";
                case ENServiceStatus.ssPending:
                    return "Pending";
                case ENServiceStatus.ssSuspended:
                    return "Suspended";
                case ENServiceStatus.ssTerminated:
                    return "Terminated";
                case ENServiceStatus.ssTrial:
                    return "Trial";
            }
            // An unmapped value, such as an out-of-range integer cast, throws with no message.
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
        public static ENServiceStatus fromString(string val)
        {
            // Case-sensitive exact match; "active" or null reaches the default throw.
            switch (val)
            {
                case "Active":
                    return ENServiceStatus.ssActive;
                case "Expired":
                    return ENServiceStatus.ssExpired;
                case "Never":
                    return ENServiceStatus.ssNever;
                case "Pending":
                    return ENServiceStatus.ssPending;
                case "Suspended":
                    return ENServiceStatus.ssSuspended;
                case "Terminated":
                    return ENServiceStatus.ssTerminated;
                case "Trial":
                    return ENServiceStatus.ssTrial;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
