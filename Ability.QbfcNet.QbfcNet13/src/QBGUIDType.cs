/*
 * GUID value stored as a raw string. No format check is made on set, and GetAsString returns the
 * text unchanged.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBGUIDType : QBBaseType<string>, IQBGUIDType
    {
        public QBGUIDType(bool init)
        {
        }

        public string GetAsString()
        {
            return Value;
        }

        public void SetAsString(string val)
        {
            Value = val;
        }

        internal string ToXmlString()
        {
            // This is the base ToString, which returns null when no value has been assigned.
            return ToString();
        }


        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value?.ToString(formatProvider);
        }

        #endregion
    }
}
