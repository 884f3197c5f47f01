/*
 * String value whose length limit is checked on every assignment through Value, SetAsString or the
 * implicit conversion from string. The limit starts at 4095 and only the internal constructors can
 * change it. A limit of zero or less turns the check off. The value-and-limit constructor writes
 * base.Value directly, so its initial value skips the length check.
 */
using System;
using System.Reflection;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Represents a string type. StringType is nullable for query purposes.
    /// <para />
    /// See https://developer.intuit.com/app/developer/qbdesktop/docs/api-reference/qbfc/istringtype
    /// </summary>
    [DefaultMember("Value")]
    public class QBStringType : QBBaseType<string>, IQBStringType
    {
        public override string Value
        {
            get { return base.Value; }
            set
            {
                // null counts as length 0. With the default limit, a 4096-character string throws
                // ArgumentOutOfRangeException while a 4095-character one passes.
                if (_maxlength > 0 )
                if ((value?.Length ?? 0) > _maxlength)
                {
                    throw new ArgumentOutOfRangeException("value", $"Value is too long (max length is {_maxlength})");
                }

                base.Value = value;
            }
        }


        private int _maxlength = 4095;

        public string GetMaxLengthByEdition(ENQuickBooksEdition qbEdition)
        {
            throw new NotImplementedException();
        }

        public int MaxLength { get { return _maxlength; } }

        public string GetAsString()
        {
            return Value;
        }

        public void SetAsString(string val)
        {
            Value = val;
        }

        public string GetMaxLength()
        {
            return MaxLength.ToString();
        }

        internal QBStringType(string value, int? maxLength = null)
        {
            base.Value = value;
            if (maxLength.HasValue)
            {
                _maxlength = maxLength.Value;
            }
        }

        internal QBStringType(int maxLength)
        {
            _maxlength = maxLength;
        }

        internal QBStringType(bool init)
        {                
        }

        public override string ToString() { return Value; }



        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value?.ToString(formatProvider);
        }

        #endregion

        public static implicit operator string(QBStringType qbString)
        {
            // A null QBStringType reaching this conversion throws NullReferenceException.
            return qbString.ToString();
        }

        public static implicit operator QBStringType(string value)
        {
            // Builds an instance with the default 4095 limit, and the value is stored without the
            // length check.
            return new QBStringType(value);
        }

        internal string ToXmlString()
        {
            return ToString();
        }
    }
}
