using System;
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
            // 1.234567 gives "1.23457"; the separator follows the current culture.
            return Value.ToString("0.00###");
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
            // Parsing uses the current culture, so on some cultures "1.5" is read differently or
            // throws.
            Value = double.Parse(val);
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
