/*
 * Names three delivery methods, 0 through 2, with Email at 0 as the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDeliveryMethod
	{
		[Description("Email")]
		dmEmail=0,
		[Description("Fax")]
		dmFax=1,
		[Description("Print")]
		dmPrint=2,
	}
}
