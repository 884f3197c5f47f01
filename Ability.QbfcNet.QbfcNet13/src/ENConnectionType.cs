/*
 * Names five connection kinds, 0 through 4. ctUnknown is 0 and is therefore the value of anything
 * left unassigned.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENConnectionType
	{
		[Description("Unknown")]
		ctUnknown=0,
		[Description("LocalQBD")]
		ctLocalQBD=1,
		[Description("RemoteQBD")]
		ctRemoteQBD=2,
		[Description("LocalQBDLaunchUI")]
		ctLocalQBDLaunchUI=3,
		[Description("RemoteQBOE")]
		ctRemoteQBOE=4,
	}
}
