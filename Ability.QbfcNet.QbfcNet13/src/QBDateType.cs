/*
 * Date-only value. Display text uses the current culture's short date pattern, while XML always
 * uses yyyy-MM-dd.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBDateType : QBBaseType<DateTime>, IQBDateType
    {
        public QBDateType(bool init)
        {
        }

        public string GetAsString()
        {
            return Value.ToShortDateString();
        }

        public void SetAsString(string val)
        {
            // DateTime.Parse reads the text with the current culture, throws FormatException on
            // unreadable text, and .Date drops any time part.
            Value = DateTime.Parse(val).Date;
        }

        public override string ToString()
        {
            return Value.ToShortDateString();
        }

        #region IFormattable Members

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return ToString();
        }

        #endregion

        internal string ToXmlString()
        {
            return Value.ToString("yyyy-MM-dd");
        }
    }
}
