/*
 * Desktop sign-on request that stands outside IQBBase and declares its own Type next to
 * application, login, version, time, ticket, installation and language fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	
	
	
	
	public interface ISignonDesktopRq
	{
		IQBStringType AppID { get; }
		IQBStringType ApplicationLogin { get; }
		IQBStringType AppVer { get; }
		IQBDateTimeType ClientDateTime { get; }
		IQBStringType ConnectionTicket { get; }
		IQBIDType InstallationID { get; }
		IQBStringType Language { get; }
		IObjectType Type { get; }
	}
}
