/*
 * Names 34 relative date ranges, numbered 0 through 33, each with its range name as Description
 * text. The values fall into blocks: All at 0, Today at 1, the This ranges at 2 through 13,
 * Yesterday at 14, the Last ranges at 15 through 26 and the Next ranges at 27 through 33. dmAll,
 * being 0, is the default value.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDateMacro
	{
		[Description("All")]
		dmAll=0,
		[Description("Today")]
		dmToday=1,
		[Description("ThisWeek")]
		dmThisWeek=2,
		[Description("ThisWeekToDate")]
		dmThisWeekToDate=3,
		[Description("ThisMonth")]
		dmThisMonth=4,
		[Description("ThisMonthToDate")]
		dmThisMonthToDate=5,
		[Description("ThisCalendarQuarter")]
		dmThisCalendarQuarter=6,
		[Description("ThisCalendarQuarterToDate")]
		dmThisCalendarQuarterToDate=7,
		[Description("ThisFiscalQuarter")]
		dmThisFiscalQuarter=8,
		[Description("ThisFiscalQuarterToDate")]
		dmThisFiscalQuarterToDate=9,
		[Description("ThisCalendarYear")]
		dmThisCalendarYear=10,
		[Description("ThisCalendarYearToDate")]
		dmThisCalendarYearToDate=11,
		[Description("ThisFiscalYear")]
		dmThisFiscalYear=12,
		[Description("ThisFiscalYearToDate")]
		dmThisFiscalYearToDate=13,
		/// <summary>
		/// Yesterday through LastFiscalYearToDate mirror Today through ThisFiscalYearToDate at a
		/// fixed offset of 13. For example, dmToday is 1 and dmYesterday is 14, and dmThisMonth is
		/// 4 and dmLastMonth is 17.
		/// </summary>
		[Description("Yesterday")]
		dmYesterday=14,
		[Description("LastWeek")]
		dmLastWeek=15,
		[Description("LastWeekToDate")]
		dmLastWeekToDate=16,
		[Description("LastMonth")]
		dmLastMonth=17,
		[Description("LastMonthToDate")]
		dmLastMonthToDate=18,
		[Description("LastCalendarQuarter")]
		dmLastCalendarQuarter=19,
		[Description("LastCalendarQuarterToDate")]
		dmLastCalendarQuarterToDate=20,
		[Description("LastFiscalQuarter")]
		dmLastFiscalQuarter=21,
		[Description("LastFiscalQuarterToDate")]
		dmLastFiscalQuarterToDate=22,
		[Description("LastCalendarYear")]
		dmLastCalendarYear=23,
		[Description("LastCalendarYearToDate")]
		dmLastCalendarYearToDate=24,
		[Description("LastFiscalYear")]
		dmLastFiscalYear=25,
		[Description("LastFiscalYearToDate")]
		dmLastFiscalYearToDate=26,
		/// <summary>
		/// The Next block breaks that pattern. It has no ToDate ranges, it adds NextFourWeeks, and
		/// it puts NextCalendarYear (31) before NextFiscalQuarter (32). No fixed offset maps This
		/// or Last values onto it.
		/// </summary>
		[Description("NextWeek")]
		dmNextWeek=27,
		[Description("NextFourWeeks")]
		dmNextFourWeeks=28,
		[Description("NextMonth")]
		dmNextMonth=29,
		[Description("NextCalendarQuarter")]
		dmNextCalendarQuarter=30,
		[Description("NextCalendarYear")]
		dmNextCalendarYear=31,
		[Description("NextFiscalQuarter")]
		dmNextFiscalQuarter=32,
		[Description("NextFiscalYear")]
		dmNextFiscalYear=33,
	}
}
