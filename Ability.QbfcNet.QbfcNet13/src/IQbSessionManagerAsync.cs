/*
 * Task-returning counterparts of DoRequests, DoRequestsFromXMLString and
 * GetCurrentCompanyFileName, each overloaded with and without a CancellationToken. It does not
 * extend IQBSessionManager or IDisposable, so an implementation may need both contracts.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQbSessionManagerAsync
	{
		Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request);

		Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request, CancellationToken token);

		Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest);

		Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest, CancellationToken token);

		/// <summary>
		/// Returns a single TResponse constrained to IResponse instead of a whole IMsgSetResponse;
		/// it has a CancellationToken overload as well.
		/// </summary>
		Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest)
			where TResponse : IResponse;

		Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest, CancellationToken token)
			where TResponse : IResponse;

		Task<string> GetCurrentCompanyFileNameAsync();

		Task<string> GetCurrentCompanyFileNameAsync(CancellationToken token);

	}
}
