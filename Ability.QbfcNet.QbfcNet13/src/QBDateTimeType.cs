/*
 * Date-and-time value that keeps an optional UTC offset apart from the DateTime. Text output uses
 * the sortable "s" pattern and appends the offset only when SetTimeZone has set both hours and
 * minutes. SetAsString parses with DateTimeOffset and keeps only the clock time, dropping any
 * offset the text carried, so the offset must be set separately.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QBDateTimeType : QBBaseType<DateTime>, IQBDateTimeType
    {
        private short? _tzHours;
        private short? _tzMinutes;

        public QBDateTimeType(bool init)
        {
        }

        public override string ToString()
        {
            string base_ = Value.ToString("s");
            // Both parts are needed. Abs stops the sign from being doubled: hours -5 with minutes
            // -30 appends "-05:30" to the "s" text.
            if (_tzHours.HasValue && _tzMinutes.HasValue)
            {
                string sign = _tzHours >= 0 ? "+" : "-";
                base_ += String.Format("{0}{1:00}:{2:00}", sign, Math.Abs(_tzHours.Value), Math.Abs(_tzMinutes.Value));
            }
            return base_;
        }

        #region IFormattable Members

        /// <summary>
        /// This overload formats only the DateTime and never includes the stored offset.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            return Value.ToString(format, formatProvider);
        }

        #endregion

        public string GetAsString()
        {
            return ToString();
        }

        public void SetAsString(string val)
        {
            // The all-zero date text counts as no value. The method returns and leaves the value
            // and the set flag as they were.
            if (val == "0000-00-00") return;
            DateTimeOffset dto;
            var parseResult = DateTimeOffset.TryParse(val, out dto);
            // dto.DateTime is the clock time as written, not converted by the parsed offset.
            if (parseResult == true)
                Value = dto.DateTime;
            else
                throw new Exception("Failed to parse DateTime Value: " + val);
        }

        public void SetValue(DateTime val, bool asDateOnly)
        {
            if (asDateOnly)
            {
                // val.Date keeps midnight of the same day and drops the time part.
                Value = val.Date;
            }
            else
            {
                Value = val;
            }
        }

        public void GetTimeZone(out short hours, out short minutes)
        {
            // Both parts must have been set through SetTimeZone; otherwise this throws.
            if (!_tzHours.HasValue || !_tzMinutes.HasValue)
            {
                throw new Exception("No Time Zone value has been set");
            }

            hours = (short)_tzHours;
            minutes = (short)_tzMinutes;
        }

        public void SetTimeZone(short hours, short minutes)
        {
            // Mixed signs are rejected, for example hours 5 with minutes -30. A zero in either
            // part passes whatever the sign of the other.
            if ((hours > 0 && minutes < 0) || (hours < 0 && minutes > 0))
            {
                throw new Exception("Invalid TimeZone settings. Hours and minutes must be either both negative or both positive. Hours are in the [-12,12] interval, and minutes [-59,59] interval. ");
            }
            _tzHours = hours;
            _tzMinutes = minutes;
        }

        internal string ToXmlString()
        {
            return ToString();
        }
    }
}
