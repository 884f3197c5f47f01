/*
 * Identifier value stored as a string, with a separate use-macro string beside it. The macro is
 * independent of the value: setting or unsetting the value leaves it in place. It counts as set
 * whenever it is non-null, and the XML text written here is the value alone.
 */
using System;
using Ability.QbfcNet.QbfcNet13.Helpers;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBIDType : QBBaseType<string>, IQBIDType
    {
        private string _useMacro;

        public QBIDType(bool init)
        {
        }

        public string GetValueUseMacro()
        {
            return _useMacro;
        }

        public bool IsSetUseMacro()
        {
            return _useMacro != null;
        }

        public void SetValueUseMacro(string val)
        {
            _useMacro = val;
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
            return GetAsString();
        }


        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value?.ToString(formatProvider);
        }

        #endregion
    }
}
