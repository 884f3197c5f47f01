using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSerialNumberAddedOrRemoved.
    /// </summary>
    public sealed class QBENSerialNumberAddedOrRemovedType : QBBaseType<ENSerialNumberAddedOrRemoved>, IQBENSerialNumberAddedOrRemovedType
    {
        /// <summary>
        /// Create new instance of ENSerialNumberAddedOrRemoved.
        /// </summary>
        internal QBENSerialNumberAddedOrRemovedType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSerialNumberAddedOrRemoved property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is neither Added nor Removed.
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
        /// <para>Sets the ENSerialNumberAddedOrRemoved property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Invalid text throws before storing, so the current value is kept.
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
        public static string asString(ENSerialNumberAddedOrRemoved val)
        {
            // There are only two mapped members; any other value drops out of the switch to the
            // throw below.
            switch (val)
            {
                case ENSerialNumberAddedOrRemoved.snaorAdded:
                    return "Added";
                case ENSerialNumberAddedOrRemoved.snaorRemoved:
                    return "Removed";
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
        public static ENSerialNumberAddedOrRemoved fromString(string val)
        {
            // Exact, case-sensitive match; null and other text are rejected by the default branch.
            switch (val)
            {
                case "Added":
                    return ENSerialNumberAddedOrRemoved.snaorAdded;
                case "Removed":
                    return ENSerialNumberAddedOrRemoved.snaorRemoved;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
