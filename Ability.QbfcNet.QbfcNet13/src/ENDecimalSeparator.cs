/*
 * Chooses a period or a comma as the decimal separator. dsPeriod, at 0, is the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDecimalSeparator
	{
		[Description("Period")]
		dsPeriod=0,
		[Description("Comma")]
		dsComma=1,
	}
}
