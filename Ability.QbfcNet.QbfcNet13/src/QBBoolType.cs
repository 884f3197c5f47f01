/*
 * Boolean value with two text forms: ToString and GetAsString give "True" or "False", while the
 * internal XML writer emits "1" or "0".
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Represents a bool type. BoolType is nullable for query purposes.
    /// <para />
    /// See https://developer.intuit.com/app/developer/qbdesktop/docs/api-reference/qbfc/ibooltype
    /// </summary>
    public class QBBoolType : QBBaseType<bool>, IQBBoolType
    {
        public QBBoolType(bool init)
        {
        }

        public string GetAsString()
        {
            return ToString();
        }

        public override string ToString() { return Value.ToString(); }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value.ToString(formatProvider);
        }

        #endregion

        internal string ToXmlString()
        {
            return Value ? "1" : "0";
        }


        public void SetAsString(string val)
        {
            // bool.Parse accepts "true" or "false" in any case, with surrounding whitespace. Other
            // text such as "1" throws FormatException, and null throws ArgumentNullException.
            Value = bool.Parse(val);
        }
    }
}
