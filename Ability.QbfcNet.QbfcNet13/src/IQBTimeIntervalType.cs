/*
 * TimeSpan wrapper adding a split form: Int16 hours, minutes and seconds with a separate
 * isNegative flag carrying the sign.
 */
using System;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBTimeIntervalType : IQBBaseType<TimeSpan>
	{
		void GetValue(out Int16 hours, out Int16 minutes, out Int16 seconds, out bool isNegative);

		void SetValue(Int16 hours, Int16 minutes, Int16 seconds, bool isNegative);

	}
}
