/*
 * Host query with list-metadata and returned-element options.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IHostQuery : IQBBase
	{
		IIncludeListMetaData IncludeListMetaData { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
