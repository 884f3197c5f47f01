/*
 * A two-value enum for company file events: Close is 0 and Open is 1.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENCompanyFileEventOperation
	{
		[Description("Close")]
		cfeoClose=0,
		[Description("Open")]
		cfeoOpen=1,
	}
}
