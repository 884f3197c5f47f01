/*
 * Adds Task-returning versions of the base QBSessionManager operations by running each blocking
 * call on a thread-pool thread with Task.Run. Both constructors are private, so instances come
 * only from the static Create overloads. Construction also runs on the pool, including whatever
 * work the base constructor does. The CancellationToken overloads pass the token to Task.Run,
 * which can stop the work only before it starts. Once the base call is running, the token has no
 * effect.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Ability.QbfcNet.QbfcNet13
{
    public class QbSessionManagerAsync : QBSessionManager, IQbSessionManagerAsync
    {
        /// <summary>
        /// Parameterless form, reached only through the parameterless Create.
        /// </summary>
        private QbSessionManagerAsync()
        {
        }

        //private constructor which uses paramters
        private QbSessionManagerAsync(string qbwFile, string appName = "QBFC.NET",
           ENConnectionType connectionType = ENConnectionType.ctLocalQBD,
            ENOpenMode openMode = ENOpenMode.omDontCare,
            ENPersonalDataPrefType personalDataPref = ENPersonalDataPrefType.pdptOptional,
            ENUnattendedModePrefType unattendedModePref = ENUnattendedModePrefType.umptOptional)
            : base(qbwFile, appName, connectionType, openMode, personalDataPref, unattendedModePref)
        {
        }

        /// <summary>
        /// Returns a task that completes with the new manager, or faults with any exception the
        /// constructor throws.
        /// </summary>
        public static Task<QbSessionManagerAsync> Create()
        {
            return Task.Run(() => new QbSessionManagerAsync());
        }

        /// <summary>
        /// The defaults here match the private constructor's, so omitted arguments reach the base
        /// with the same values either way.
        /// </summary>
        public static Task<QbSessionManagerAsync> Create(string qbwFile, string appName = "QBFC.NET",
            ENConnectionType connectionType = ENConnectionType.ctLocalQBD,
            ENOpenMode openMode = ENOpenMode.omDontCare,
            ENPersonalDataPrefType personalDataPref = ENPersonalDataPrefType.pdptOptional,
            ENUnattendedModePrefType unattendedModePref = ENUnattendedModePrefType.umptOptional)
        {
            return Task.Run(() => new QbSessionManagerAsync(qbwFile, appName, connectionType, openMode, personalDataPref, unattendedModePref));
        }

        public Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request)
        {
            // Delegates with CancellationToken.None, so this overload cannot be cancelled.
            return DoRequestsAsync(request, CancellationToken.None);
        }

        public Task<IMsgSetResponse> DoRequestsAsync(IMsgSetRequest request, CancellationToken token)
        {
            // Exceptions from DoRequests surface when the returned task is awaited, not at this
            // call.
            return Task.Run(() => DoRequests(request), token);
        }

        public Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest)
        {
            return DoRequestsFromXmlStringAsync(qbXmlRequest, CancellationToken.None);
        }

        public Task<IMsgSetResponse> DoRequestsFromXmlStringAsync(string qbXmlRequest, CancellationToken token)
        {
            return Task.Run(() => DoRequestsFromXMLString(qbXmlRequest), token);
        }

        public Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest)
            where TResponse : IResponse
        {
            return DoSingleRequestAsync<TResponse>(msgSetRequest, CancellationToken.None);
        }

        public Task<TResponse> DoSingleRequestAsync<TResponse>(IMsgSetRequest msgSetRequest, CancellationToken token)
            where TResponse : IResponse
        {
            // Reuses the synchronous QbfcExtensions.DoSingleRequest helper, passing this manager,
            // on a pool thread.
            return Task.Run(() => QbfcExtensions.DoSingleRequest<TResponse>(this, msgSetRequest), token);
        }

        /// <summary>
        /// Gets the file name of the current open QuickBooks Company File
        /// </summary>
        /// <returns>Returns the file name of the current open QuickBooks Company File</returns>
        public Task<string> GetCurrentCompanyFileNameAsync()
        {
            return GetCurrentCompanyFileNameAsync(CancellationToken.None);
        }

        /// <summary>
        ///  Gets the file name of the current open QuickBooks Company File
        /// </summary>
        /// <returns>Returns the file name of the current open QuickBooks Company File</returns>
        public Task<string> GetCurrentCompanyFileNameAsync(CancellationToken token)
        {
            // Wrapped on the pool like the other async methods; the token can only prevent the
            // start.
            return Task.Run(() => GetCurrentCompanyFileName(), token);
        }
    }
}
