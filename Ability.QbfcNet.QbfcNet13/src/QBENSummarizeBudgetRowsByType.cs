using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSummarizeBudgetRowsBy.
    /// </summary>
    public sealed class QBENSummarizeBudgetRowsByType : QBBaseType<ENSummarizeBudgetRowsBy>, IQBENSummarizeBudgetRowsByType
    {
        /// <summary>
        /// Create new instance of ENSummarizeBudgetRowsBy.
        /// </summary>
        internal QBENSummarizeBudgetRowsByType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSummarizeBudgetRowsBy property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not Account, Class or Customer.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text uses the same mapping as GetAsString.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSummarizeBudgetRowsBy property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Invalid text throws before storing, so the old value stays.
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
        public static string asString(ENSummarizeBudgetRowsBy val)
        {
            // These tokens overlap those of the budget-column options but belong to a different
            // enum, so edits here do not carry over.
            switch (val)
            {
                case ENSummarizeBudgetRowsBy.sbrbAccount:
                    return "Account";
                case ENSummarizeBudgetRowsBy.sbrbClass:
                    return "Class";
                case ENSummarizeBudgetRowsBy.sbrbCustomer:
                    return "Customer";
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
        public static ENSummarizeBudgetRowsBy fromString(string val)
        {
            // Exact, case-sensitive match; null and other text go to the default throw.
            switch (val)
            {
                case "Account":
                    return ENSummarizeBudgetRowsBy.sbrbAccount;
                case "Class":
                    return ENSummarizeBudgetRowsBy.sbrbClass;
                case "Customer":
                    return ENSummarizeBudgetRowsBy.sbrbCustomer;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
