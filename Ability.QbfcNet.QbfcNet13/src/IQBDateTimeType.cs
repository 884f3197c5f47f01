/*
 * DateTime wrapper adding a date-only SetValue overload and an Int16 hours and minutes time zone.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBDateTimeType : IQBBaseType<DateTime>
	{
		void SetValue(DateTime val, bool asDateOnly);

		void GetTimeZone(out Int16 hours, out Int16 minutes);

		void SetTimeZone(Int16 hours, Int16 minutes);

	}
}
