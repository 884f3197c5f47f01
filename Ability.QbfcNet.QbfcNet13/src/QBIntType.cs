/*
 * Integer value whose text comes from int.ToString and int.Parse with the current culture.
 * SetAsString throws FormatException on non-numeric text and OverflowException beyond the int
 * range, for example "3000000000". Only the IFormattable overload applies a caller's format and
 * provider.
 */
using System;
using Ability.QbfcNet.QbfcNet13.Helpers;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBIntType : QBBaseType<int>, IQBIntType
    {
        public QBIntType(bool init)
        {                
        }

        public string GetAsString()
        {
            return Value.ToString();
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
            Value = int.Parse(val);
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
