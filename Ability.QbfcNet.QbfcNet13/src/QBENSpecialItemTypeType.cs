using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSpecialItemType.
    /// </summary>
    public sealed class QBENSpecialItemTypeType : QBBaseType<ENSpecialItemType>, IQBENSpecialItemTypeType
    {
        /// <summary>
        /// Create new instance of ENSpecialItemType.
        /// </summary>
        internal QBENSpecialItemTypeType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSpecialItemType property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not one of the three mapped item kinds.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text comes from the GetAsString mapping.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSpecialItemType property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // Validation comes before storing, so invalid text leaves the value unchanged.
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
        public static string asString(ENSpecialItemType val)
        {
            // The group and subtotal tokens differ only in their last word; keep them paired with
            // the same members in fromString.
            switch (val)
            {
                case ENSpecialItemType.sitFinanceCharge:
                    return "FinanceCharge";
                case ENSpecialItemType.sitReimbursableExpenseGroup:
                    return "ReimbursableExpenseGroup";
                case ENSpecialItemType.sitReimbursableExpenseSubtotal:
                    return "ReimbursableExpenseSubtotal";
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
        public static ENSpecialItemType fromString(string val)
        {
            // Case-sensitive exact match; null and any other text are rejected.
            switch (val)
            {
                case "FinanceCharge":
                    return ENSpecialItemType.sitFinanceCharge;
                case "ReimbursableExpenseGroup":
                    return ENSpecialItemType.sitReimbursableExpenseGroup;
                case "ReimbursableExpenseSubtotal":
                    return ENSpecialItemType.sitReimbursableExpenseSubtotal;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
