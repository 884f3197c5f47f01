/*
 * Chooses 0 or 2 decimal places. The place count is carried only by the Description text, since
 * dp2's integer value is 1, not 2.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDecimalPlaces
	{
		[Description("0")]
		dp0=0,
		[Description("2")]
		dp2=1,
	}
}
