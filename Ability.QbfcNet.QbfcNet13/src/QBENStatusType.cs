using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENStatus.
    /// </summary>
    public sealed class QBENStatusType : QBBaseType<ENStatus>, IQBENStatusType
    {
        /// <summary>
        /// Create new instance of ENStatus.
        /// </summary>
        internal QBENStatusType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENStatus property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not Hot, Warm or Cold.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text reuses the GetAsString mapping.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENStatus property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Invalid text throws before SetValue, so the existing value remains.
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
        public static string asString(ENStatus val)
        {
            // The three members map to their bare names; any other value falls through to the
            // throw.
            switch (val)
            {
                case ENStatus.stHot:
                    return "Hot";
                case ENStatus.stWarm:
                    return "Warm";
                case ENStatus.stCold:
                    return "Cold";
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
        public static ENStatus fromString(string val)
        {
            // Exact, case-sensitive match; "hot" or null reaches the default throw.
            switch (val)
            {
                case "Hot":
                    return ENStatus.stHot;
                case "Warm":
                    return ENStatus.stWarm;
                case "Cold":
                    return ENStatus.stCold;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
