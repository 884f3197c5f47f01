/*
 * Holds a signed time interval as a TimeSpan and converts it to and from hour, minute and second
 * parts and a text form such as -PT26H0M5S. GetValue and SetValue split and rebuild the value,
 * carrying the sign apart from the parts. GetAsString builds its text from GetValue. SetAsString
 * and the static TryParse read that text back with one shared pattern before rebuilding the
 * TimeSpan. ToString and ToXmlString both go through GetAsString, so they give the same text.
 */
using System;
using System.Text.RegularExpressions;

namespace Ability.QbfcNet.QbfcNet13
{
    ///<summary>Contains an interval of time.   </summary>
    public class QBTimeIntervalType : QBBaseType<System.TimeSpan>, IQBTimeIntervalType
    {
      public QBTimeIntervalType(bool init) { }

      /// <summary>
      /// Returns the corresponding components. Days are translated to hours.
      /// </summary>
      /// <param name="hours">The hour component of the underlying Timespan, but not the associated Days. Days are added to hours.</param>
      /// <param name="minutes">The minute component of the underlying Timespan.</param>
      /// <param name="seconds">The second component of the underlying Timespan.</param>
      /// <param name="isNegative">True if the underlying Timespan is negative.</param>
      public void GetValue(out short hours, out short minutes, out short seconds, out bool isNegative)
      {
        // Whole days are folded into hours and the sign is stripped. For minus one day and two
        // hours, Hours is -2 and Days is -1, so hours = |-2 + -1 * 24| = 26. Milliseconds are not
        // carried.
        hours = (short)Math.Abs(Value.Hours + Value.Days * 24);
        minutes = (short)Math.Abs(Value.Minutes);
        seconds = (short)Math.Abs(Value.Seconds);
        // The sign comes from the total ticks because every part above is already positive. Minus
        // 90 seconds gives 0 hours, 1 minute, 30 seconds and true.
        isNegative = Value.Ticks < 0;
      }

      public void SetValue(short hours, short minutes, short seconds, bool isNegative)
      {
        // Every part must be zero or more; a negative interval is asked for only through
        // isNegative.
        if (hours < 0) { 
          throw new System.ArgumentException("Must be positive", "hours"); 
        }
        if (minutes < 0) { 
          throw new System.ArgumentException("Must be positive", "minutes"); 
        }
        if (seconds < 0) { 
          throw new System.ArgumentException("Must be positive", "seconds"); 
        }

        Value = new System.TimeSpan(hours, minutes, seconds);
        if (isNegative) { 
          // Negating the ticks keeps the size of the interval and flips its sign, so 1, 30, 0 with
          // the flag set gives minus 90 minutes.
          Value = new System.TimeSpan(Value.Ticks * -1); 
        }
      }

      ///<summary>Return value of property as string.  </summary>
      public string GetAsString()
      {
        short hours, minutes, seconds;
        bool isNegative;

        GetValue(out hours, out minutes, out seconds, out isNegative);

        string negate = isNegative ? "-" : "";
        return string.Format("{0}PT{1}H{2}M{3}S", negate, hours, minutes, seconds); ;
      }

      ///<summary>Set the property value as string.  </summary>
      public void SetAsString(string val)
      {
        // Seconds are optional and the pattern is not anchored, so PT2H5M reads as two hours and
        // five minutes. When val does not match at all, every group is empty and the value becomes
        // a positive zero interval.
        const string regExp = @"(?<isNegative>-?)PT(?<hours>\d+)H(?<minutes>\d+)M(?:(?<seconds>\d+)S)?";

        var groups = Regex.Match(val, regExp).Groups;
        short hours = 0;
        short minutes = 0;
        short seconds = 0;

        bool isNegative = groups["isNegative"].Value == "-";

        var hoursVal = groups["hours"].Value;
        var minutesVal = groups["minutes"].Value;
        var secondsVal = groups["seconds"].Value;

        if (!string.IsNullOrWhiteSpace(hoursVal))
        {
          // short.Parse throws on a digit run above 32767.
          hours = short.Parse(hoursVal);
        }

        if (!string.IsNullOrWhiteSpace(minutesVal))
        {
          minutes = short.Parse(minutesVal);
        }

        if (!string.IsNullOrWhiteSpace(secondsVal))
        {
          seconds = short.Parse(secondsVal);
        }

        SetValue(hours, minutes, seconds, isNegative);
      }

      public static bool TryParse(string s, out TimeSpan result)
      {
          result = default(TimeSpan);

          const string regExp = @"(?<isNegative>-?)PT(?<hours>\d+)H(?<minutes>\d+)M(?:(?<seconds>\d+)S)?";
          var matches = Regex.Match(s, regExp);

          // Unlike SetAsString, text with no match is reported as false, with result left at zero.
          if (!matches.Success)
              return false;

          var groups = matches.Groups;
          short hours = 0;
          short minutes = 0;
          short seconds = 0;

          bool isNegative = groups["isNegative"].Value == "-";

          var hoursVal = groups["hours"].Value;
          var minutesVal = groups["minutes"].Value;
          var secondsVal = groups["seconds"].Value;

          if (!string.IsNullOrWhiteSpace(hoursVal))
          {
              hours = short.Parse(hoursVal);
          }

          if (!string.IsNullOrWhiteSpace(minutesVal))
          {
              minutes = short.Parse(minutesVal);
          }

          if (!string.IsNullOrWhiteSpace(secondsVal))
          {
              seconds = short.Parse(secondsVal);
          }

          // The TimeSpan constructor carries overflowing parts, so PT0H90M5S becomes one hour, 30
          // minutes and 5 seconds.
          result = new TimeSpan(hours, minutes, seconds);

          if (isNegative)
          {
              result = new TimeSpan(result.Ticks * -1);
          }

          return true;
      }

      /// <summary>Return value of property as string.  </summary>
      public override string ToString()
        {
            return GetAsString();    
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Uses standard TimeSpan formatting, not the PT text of the parameterless ToString.
            return Value.ToString(format, formatProvider);
        }

        internal string ToXmlString()
        {
            return ToString();
        }
    }
}
