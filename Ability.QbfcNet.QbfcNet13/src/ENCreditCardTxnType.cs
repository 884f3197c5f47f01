/*
 * Names five credit card transaction kinds, numbered 0 through 4. Authorization, at 0, is the
 * default value.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENCreditCardTxnType
	{
		[Description("Authorization")]
		ccttAuthorization=0,
		[Description("Capture")]
		ccttCapture=1,
		[Description("Charge")]
		ccttCharge=2,
		[Description("Refund")]
		ccttRefund=3,
		[Description("VoiceAuthorization")]
		ccttVoiceAuthorization=4,
	}
}
