/*
 * Names four employee types, 0 through 3. Officer, at 0, is the default value.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENEmployeeType
	{
		[Description("Officer")]
		etOfficer=0,
		[Description("Owner")]
		etOwner=1,
		[Description("Regular")]
		etRegular=2,
		[Description("Statutory")]
		etStatutory=3,
	}
}
