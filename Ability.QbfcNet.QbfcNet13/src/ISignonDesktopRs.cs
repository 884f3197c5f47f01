/*
 * Desktop sign-on response outside IQBBase: server time, session ticket and its own Type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	
	
	
	
	public interface ISignonDesktopRs
	{
		IQBDateTimeType ServerDateTime { get; }
		IQBStringType SessionTicket { get; }
		IObjectType Type { get; }
	}
}
