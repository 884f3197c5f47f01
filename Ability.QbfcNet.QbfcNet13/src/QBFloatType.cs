/*
 * Single-precision value, so "2.5" is read the same on every machine. float.Parse throws
 * FormatException on other text. Only the IFormattable overload uses the caller's format and
 * provider.
 */
using System;
using System.Globalization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBFloatType : QBBaseType<float>, IQBFloatType
    {
        public QBFloatType(bool init)
        {
        }

        public string GetAsString()
        {
            // The invariant culture format is used for both display and XML output.
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        public void SetAsString(string val)
        {
            Value = float.Parse(val, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return GetAsString();
        }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value.ToString(format, formatProvider);
        }

        #endregion

        internal string ToXmlString()
        {
            return ToString();
        }
    }
}
