/*
 * Host details from a host query: the four IHostInfo strings plus the supported version list,
 * automatic-login flag, file mode and list metadata.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IHostRet : IQBBase
	{
		IQBStringType ProductName { get; }
		IQBStringType MajorVersion { get; }
		IQBStringType MinorVersion { get; }
		IQBStringType Country { get; }
		IBSTRList SupportedQBXMLVersionList { get; }
		IQBBoolType IsAutomaticLogin { get; }
		IQBENQBFileModeType QBFileMode { get; }
		IListMetaData ListMetaData { get; }
	}
}
