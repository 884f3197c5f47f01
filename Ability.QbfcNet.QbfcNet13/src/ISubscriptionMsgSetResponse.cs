/*
 * Subscription message set response outside IQBBase: a response list and a ToXMLString method
 * returning a String.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	
	
	
	
	public interface ISubscriptionMsgSetResponse
	{
		IResponseList ResponseList {get;}
		String ToXMLString();
	}
}
