/*
 * Ticket sign-on request outside IQBBase; unlike the desktop request it has AuthID and
 * SessionTicket instead of a login and a connection ticket.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	
	
	
	
	public interface ISignonTicketRq
	{
		IQBStringType AppID { get; }
		IQBStringType AppVer { get; }
		IQBIDType AuthID { get; }
		IQBDateTimeType ClientDateTime { get; }
		IQBIDType InstallationID { get; }
		IQBStringType Language { get; }
		IQBStringType SessionTicket { get; }
		IObjectType Type { get; }
	}
}
