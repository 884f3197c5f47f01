/*
 * A three-way done filter. NotDoneOnly is 0 and the default, and All is 2.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDoneStatus
	{
		[Description("NotDoneOnly")]
		dsNotDoneOnly=0,
		[Description("DoneOnly")]
		dsDoneOnly=1,
		[Description("All")]
		dsAll=2,
	}
}
