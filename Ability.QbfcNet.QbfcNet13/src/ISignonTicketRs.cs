/*
 * Ticket sign-on response outside IQBBase: server time, session ticket and its own Type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	
	
	
	
	public interface ISignonTicketRs
	{
		IQBDateTimeType ServerDateTime { get; }
		IQBStringType SessionTicket { get; }
		IObjectType Type { get; }
	}
}
