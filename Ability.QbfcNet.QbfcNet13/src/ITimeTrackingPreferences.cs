/*
 * Time tracking preferences, holding only a first-day-of-week enumeration.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ITimeTrackingPreferences : IQBBase
	{
		IQBENFirstDayOfWeekType FirstDayOfWeek { get; }
	}
}
