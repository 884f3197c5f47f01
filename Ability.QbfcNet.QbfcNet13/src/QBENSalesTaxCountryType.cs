using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Data type class for ENSalesTaxCountry.
    /// </summary>
    public sealed class QBENSalesTaxCountryType : QBBaseType<ENSalesTaxCountry>, IQBENSalesTaxCountryType
    {
        /// <summary>
        /// Create new instance of ENSalesTaxCountry.
        /// </summary>
        internal QBENSalesTaxCountryType(bool init)
            : base()
        {
        }

        ///<summary>
        /// <para>Get ENSalesTaxCountry property as a string.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns string containing value.</para>
        /// </returns>
        public string GetAsString()
        {
            // Throws if the stored value is not one of the four mapped countries.
            return asString(_value);
        }

        /// <summary>
        /// Get a string representation of the value for inserting into a qbXML request string.
        /// </summary>
        internal string ToXmlString()
        {
            // Request text comes from the same mapping as GetAsString.
            return GetAsString();
        }

        ///<summary>
        /// <para>Sets the ENSalesTaxCountry property by converting a string to a valid enum value.</para>
        ///<para>Supplying an invalid value throws an exception.</para>
        /// </summary>
        /// <param name="val">
        /// <para>String value to convert to an enum value.</para>
        /// </param>
        public void SetAsString(string val)
        {
            // fromString validates first, so an unknown country name leaves the value unchanged.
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
        public static string asString(ENSalesTaxCountry val)
        {
            // Tokens are written as shown, e.g. stcUK becomes "UK", not a longer country name, and
            // fromString expects the same text.
            switch (val)
            {
                case ENSalesTaxCountry.stcAustralia:
                    return "Australia";
                case ENSalesTaxCountry.stcCanada:
                    return "Canada";
                case ENSalesTaxCountry.stcUK:
                    return "UK";
                case ENSalesTaxCountry.stcUS:
                    return "US";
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
        public static ENSalesTaxCountry fromString(string val)
        {
            // Case-sensitive: "uk" or "United Kingdom" is rejected; null also falls to the default
            // throw.
            switch (val)
            {
                case "Australia":
                    return ENSalesTaxCountry.stcAustralia;
                case "Canada":
                    return ENSalesTaxCountry.stcCanada;
                case "UK":
                    return ENSalesTaxCountry.stcUK;
                case "US":
                    return ENSalesTaxCountry.stcUS;
                default:
                    throw new System.InvalidOperationException("Invalid value: '" + val + "'");
            }
        }
    }
}
