/*
 * Host query response whose only member is one IHostRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IHostQueryRs : IResponse
	{
		IHostRet HostRet { get; }
	}
}
