using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSummarizeBudgetColumnsBy.
    /// </summary>
    public sealed class QBENSummarizeBudgetColumnsByType : QBBaseType<ENSummarizeBudgetColumnsBy>, IQBENSummarizeBudgetColumnsByType
    {
        /// <summary>
        /// Create new instance of ENSummarizeBudgetColumnsBy.
        /// </summary>
        internal QBENSummarizeBudgetColumnsByType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSummarizeBudgetColumnsBy property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not Class, Customer or Date.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text shares the GetAsString mapping.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSummarizeBudgetColumnsBy property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // fromString validates before storing, so a rejected string changes nothing.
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
        public static string asString(ENSummarizeBudgetColumnsBy val)
        {
            // "Class" and "Customer" also appear in the rows and columns types, but each class
            // maps its own enum separately.
            switch (val)
            {
                case ENSummarizeBudgetColumnsBy.sbcbClass:
                    return "Class";
                case ENSummarizeBudgetColumnsBy.sbcbCustomer:
                    return "Customer";
                case ENSummarizeBudgetColumnsBy.sbcbDate:
                    return "Date";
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
        public static ENSummarizeBudgetColumnsBy fromString(string val)
        {
            // Case-sensitive; null or unlisted text falls to the default throw.
            switch (val)
            {
                case "Class":
                    return ENSummarizeBudgetColumnsBy.sbcbClass;
                case "Customer":
                    return ENSummarizeBudgetColumnsBy.sbcbCustomer;
                case "Date":
                    return ENSummarizeBudgetColumnsBy.sbcbDate;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
