/*
 * Yes is 0 and No is 1, so zero means disabled and is also the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDisabled
	{
		[Description("Yes")]
		diYes=0,
		[Description("No")]
		diNo=1,
	}
}
