/*
 * Two delivery policies. DeliverAlways is 0 and is therefore the default value.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDeliveryPolicy
	{
		[Description("DeliverAlways")]
		dpDeliverAlways=0,
		[Description("DeliverOnlyIfRunning")]
		dpDeliverOnlyIfRunning=1,
	}
}
