/*
 * Names seven ethnicity categories, numbered 0 through 6. Each Description matches its member name
 * after the et prefix, and value 0 is the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENEthnicity
	{
		[Description("AmericianIndian")]
		etAmericianIndian=0,
		[Description("Asian")]
		etAsian=1,
		[Description("Black")]
		etBlack=2,
		[Description("Hawaiian")]
		etHawaiian=3,
		[Description("Hispanic")]
		etHispanic=4,
		[Description("White")]
		etWhite=5,
		[Description("TwoOrMoreRaces")]
		etTwoOrMoreRaces=6,
	}
}
