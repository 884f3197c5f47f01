/*
 * Converts the ENDateMacro enum to and from the text names of relative date ranges, with one
 * switch for each direction. GetAsString and ToXmlString take the inherited _value through
 * asString. SetAsString runs fromString before the inherited SetValue, so a name that fails to
 * parse throws before anything is stored. Each text is the member name without its dm prefix, and
 * the two switches list the same 34 pairs, so formatting and then parsing returns the starting
 * member. The code only maps names and computes no dates.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENDateMacroType : QBBaseType<ENDateMacro>, IQBENDateMacroType
	{
		internal QBENDateMacroType(bool init)
		{
		}
		/// <summary>
		/// For example, a held dmLastFiscalQuarterToDate comes back as "LastFiscalQuarterToDate". A
		/// value with no case in asString makes this call throw.
		/// </summary>
		public string GetAsString()
		{
			return asString(_value);
		}
		internal string ToXmlString()
		{
			return GetAsString();
		}
		/// <summary>
		/// Example: SetAsString("NextFourWeeks") goes through fromString to dmNextFourWeeks and
		/// then to SetValue. "Next4Weeks" has no case, so fromString throws and SetValue is never
		/// called.
		/// </summary>
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}
		public static string asString(ENDateMacro val)
		{
			switch (val)
			{
				// dmAll is the first case and maps to "All" like any other member; it gets no
				// special treatment in either direction.
				case ENDateMacro.dmAll: return "All";
				case ENDateMacro.dmToday: return "Today";
				case ENDateMacro.dmThisWeek: return "ThisWeek";
				case ENDateMacro.dmThisWeekToDate: return "ThisWeekToDate";
				case ENDateMacro.dmThisMonth: return "ThisMonth";
				case ENDateMacro.dmThisMonthToDate: return "ThisMonthToDate";
				case ENDateMacro.dmThisCalendarQuarter: return "ThisCalendarQuarter";
				case ENDateMacro.dmThisCalendarQuarterToDate: return "ThisCalendarQuarterToDate";
				case ENDateMacro.dmThisFiscalQuarter: return "ThisFiscalQuarter";
				case ENDateMacro.dmThisFiscalQuarterToDate: return "ThisFiscalQuarterToDate";
				case ENDateMacro.dmThisCalendarYear: return "ThisCalendarYear";
				case ENDateMacro.dmThisCalendarYearToDate: return "ThisCalendarYearToDate";
				case ENDateMacro.dmThisFiscalYear: return "ThisFiscalYear";
				case ENDateMacro.dmThisFiscalYearToDate: return "ThisFiscalYearToDate";
				case ENDateMacro.dmYesterday: return "Yesterday";
				case ENDateMacro.dmLastWeek: return "LastWeek";
				case ENDateMacro.dmLastWeekToDate: return "LastWeekToDate";
				case ENDateMacro.dmLastMonth: return "LastMonth";
				case ENDateMacro.dmLastMonthToDate: return "LastMonthToDate";
				case ENDateMacro.dmLastCalendarQuarter: return "LastCalendarQuarter";
				case ENDateMacro.dmLastCalendarQuarterToDate: return "LastCalendarQuarterToDate";
				case ENDateMacro.dmLastFiscalQuarter: return "LastFiscalQuarter";
				case ENDateMacro.dmLastFiscalQuarterToDate: return "LastFiscalQuarterToDate";
				case ENDateMacro.dmLastCalendarYear: return "LastCalendarYear";
				case ENDateMacro.dmLastCalendarYearToDate: return "LastCalendarYearToDate";
				case ENDateMacro.dmLastFiscalYear: return "LastFiscalYear";
				case ENDateMacro.dmLastFiscalYearToDate: return "LastFiscalYearToDate";
				// The Next group has no ToDate entries, so a name such as "NextMonthToDate" has no
				// case in fromString and throws.
				case ENDateMacro.dmNextWeek: return "NextWeek";
				case ENDateMacro.dmNextFourWeeks: return "NextFourWeeks";
				case ENDateMacro.dmNextMonth: return "NextMonth";
				case ENDateMacro.dmNextCalendarQuarter: return "NextCalendarQuarter";
				case ENDateMacro.dmNextCalendarYear: return "NextCalendarYear";
				case ENDateMacro.dmNextFiscalQuarter: return "NextFiscalQuarter";
				case ENDateMacro.dmNextFiscalYear : return "NextFiscalYear";
				// Catches any value outside the 34 cases, for example an integer cast to
				// ENDateMacro, and throws without a message.
				default : throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Text must match a case exactly under ordinal, case-sensitive comparison. "thismonth",
		/// "ThisMonth " with a trailing space, and null all reach the default branch.
		/// </summary>
		public static ENDateMacro fromString(string val)
		{
			switch (val)
			{
				case "All": return ENDateMacro.dmAll;
				case "Today": return ENDateMacro.dmToday;
				case "ThisWeek": return ENDateMacro.dmThisWeek;
				case "ThisWeekToDate": return ENDateMacro.dmThisWeekToDate;
				case "ThisMonth": return ENDateMacro.dmThisMonth;
				case "ThisMonthToDate": return ENDateMacro.dmThisMonthToDate;
				case "ThisCalendarQuarter": return ENDateMacro.dmThisCalendarQuarter;
				case "ThisCalendarQuarterToDate": return ENDateMacro.dmThisCalendarQuarterToDate;
				case "ThisFiscalQuarter": return ENDateMacro.dmThisFiscalQuarter;
				case "ThisFiscalQuarterToDate": return ENDateMacro.dmThisFiscalQuarterToDate;
				case "ThisCalendarYear": return ENDateMacro.dmThisCalendarYear;
				case "ThisCalendarYearToDate": return ENDateMacro.dmThisCalendarYearToDate;
				case "ThisFiscalYear": return ENDateMacro.dmThisFiscalYear;
				case "ThisFiscalYearToDate": return ENDateMacro.dmThisFiscalYearToDate;
				case "Yesterday": return ENDateMacro.dmYesterday;
				case "LastWeek": return ENDateMacro.dmLastWeek;
				case "LastWeekToDate": return ENDateMacro.dmLastWeekToDate;
				case "LastMonth": return ENDateMacro.dmLastMonth;
				case "LastMonthToDate": return ENDateMacro.dmLastMonthToDate;
				case "LastCalendarQuarter": return ENDateMacro.dmLastCalendarQuarter;
				case "LastCalendarQuarterToDate": return ENDateMacro.dmLastCalendarQuarterToDate;
				case "LastFiscalQuarter": return ENDateMacro.dmLastFiscalQuarter;
				case "LastFiscalQuarterToDate": return ENDateMacro.dmLastFiscalQuarterToDate;
				case "LastCalendarYear": return ENDateMacro.dmLastCalendarYear;
				case "LastCalendarYearToDate": return ENDateMacro.dmLastCalendarYearToDate;
				case "LastFiscalYear": return ENDateMacro.dmLastFiscalYear;
				case "LastFiscalYearToDate": return ENDateMacro.dmLastFiscalYearToDate;
				case "NextWeek": return ENDateMacro.dmNextWeek;
				case "NextFourWeeks": return ENDateMacro.dmNextFourWeeks;
				case "NextMonth": return ENDateMacro.dmNextMonth;
				case "NextCalendarQuarter": return ENDateMacro.dmNextCalendarQuarter;
				case "NextCalendarYear": return ENDateMacro.dmNextCalendarYear;
				case "NextFiscalQuarter": return ENDateMacro.dmNextFiscalQuarter;
				case "NextFiscalYear": return ENDateMacro.dmNextFiscalYear;
				// A null val shows up in the message as empty quotes, because concatenating null
				// adds nothing.
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
