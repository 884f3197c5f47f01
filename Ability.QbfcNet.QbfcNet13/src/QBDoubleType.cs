using System;
using System.Globalization;
using Ability.QbfcNet.QbfcNet13.Helpers;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBDoubleType : QBBaseType<double>, IQBDoubleType
    {
        public QBDoubleType(bool init)
        {
        }

        public string GetAsString()
        {
            // Writes at least two and at most five decimals, for example 3 gives "3.00" and
            // 1.234567 gives "1.23457"; the separator is always a dot (invariant culture).
            return Value.ToString("0.00###", CultureInfo.InvariantCulture);
        }

        public string GetMaxValue()
        {
            throw new NotImplementedException();
        }

        public string GetMinValue()
        {
            throw new NotImplementedException();
        }

        public void SetAsString(string val)
        {
            // Parsing uses the invariant culture, so "1.5" is read the same on every culture.
            Value = double.Parse(val, CultureInfo.InvariantCulture);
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

        /// <summary>
        /// Virtual so that percent values can serialise without the forced two decimals.
        /// </summary>
        internal virtual string ToXmlString()
        {
            return ToString();
        }

    }
}
