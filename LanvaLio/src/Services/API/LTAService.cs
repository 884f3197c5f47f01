/*
 * Wraps the transfer and request routes under a database's lta path as typed calls on one shared
 * connection. Each call comes as a blocking method and a Task-returning twin that send the same
 * request. Reads are GETs that carry a format query value of count or info plus the caller's
 * criteria, so one route yields either a number or a list of records. The bulk and single-request
 * actions are POSTs with no body. The class keeps no state besides the connection, and no call
 * depends on an earlier one.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// The {database} placeholder in every route is never among the path names this class passes,
    /// so its value has to be supplied outside this class.
    /// </summary>
    internal sealed class LTAService : ILTAService, IService
    {
        /// <summary>
        /// Set once in the constructor and used by every method. The constructor does not check it,
        /// so a null connection only shows up on the first call.
        /// </summary>
        private readonly IConnection connection;

        public LTAService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// Uses the same route and criteria as SearchTransfers and differs only in the format
        /// value, count instead of info, which makes the reply an MInteger rather than a list. A
        /// change to the route or criteria type in one should be made in the other.
        /// </summary>
        public MInteger CountTransfers(MLTATransferSearchCriteria pCriteria)
        {
            // The two empty arrays mean no path values besides {database}. The query names and
            // values that follow line up by position, so format goes with the MCode and criteria
            // with pCriteria.
            return this.connection.SendGet<MInteger>("/database/code({database})/lta/transfer",
                                                     new string[0],
                                                     new IMessage[0],
                                                     new[] { "format", "criteria" },
                                                     new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Builds exactly the request CountTransfers builds and hands back the connection's Task
        /// directly, with no await of its own.
        /// </summary>
        public Task<MInteger> CountTransfersAsync(MLTATransferSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/lta/transfer",
                                                          new string[0],
                                                          new IMessage[0],
                                                          new[] { "format", "criteria" },
                                                          new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Same route and criteria as CountTransfers. The info format asks for the matching records
        /// themselves, read as a list of MLTATransferInfo.
        /// </summary>
        public IList<MLTATransferInfo> SearchTransfers(MLTATransferSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MLTATransferInfo>>("/database/code({database})/lta/transfer",
                                                                    new string[0],
                                                                    new IMessage[0],
                                                                    new[] { "format", "criteria" },
                                                                    new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MLTATransferInfo>> SearchTransfersAsync(MLTATransferSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MLTATransferInfo>>("/database/code({database})/lta/transfer",
                                                                         new string[0],
                                                                         new IMessage[0],
                                                                         new[] { "format", "criteria" },
                                                                         new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Mirrors CountTransfers against the request route. The criteria type differs, but the
        /// format and criteria query names are the same.
        /// </summary>
        public MInteger CountRequests(MLTARequestSearchCriteria pCriteria) =>
            this.connection.SendGet<MInteger>("/database/code({database})/lta/request",
                                              new string[0],
                                              new IMessage[0],
                                              new[] { "format", "criteria" },
                                              new IMessage[] { new MCode("count"), pCriteria });

        public Task<MInteger> CountRequestsAsync(MLTARequestSearchCriteria pCriteria) =>
            this.connection.SendGetAsync<MInteger>("/database/code({database})/lta/request",
                                                   new string[0],
                                                   new IMessage[0],
                                                   new[] { "format", "criteria" },
                                                   new IMessage[] { new MCode("count"), pCriteria });

        /// <summary>
        /// Returns one MLTARequestInfo per match, with the info format playing the same role as in
        /// SearchTransfers.
        /// </summary>
        public IList<MLTARequestInfo> SearchRequests(MLTARequestSearchCriteria pCriteria) =>
            this.connection.SendGet<IList<MLTARequestInfo>>("/database/code({database})/lta/request",
                                                            new string[0],
                                                            new IMessage[0],
                                                            new[] { "format", "criteria" },
                                                            new IMessage[] { new MCode("info"), pCriteria });

        public Task<IList<MLTARequestInfo>> SearchRequestsAsync(MLTARequestSearchCriteria pCriteria) =>
            this.connection.SendGetAsync<IList<MLTARequestInfo>>("/database/code({database})/lta/request",
                                                                 new string[0],
                                                                 new IMessage[0],
                                                                 new[] { "format", "criteria" },
                                                                 new IMessage[] { new MCode("info"), pCriteria });

        /// <summary>
        /// A POST with a null body and no path values besides {database}. The object type argument
        /// and the void return mean any reply body is not used.
        /// </summary>
        public void RetryAllRequests() =>
            this.connection.SendPost<object>("/database/code({database})/lta/request/retryall",
                                             new string[0],
                                             new IMessage[0],
                                             null);

        public Task RetryAllRequestsAsync() =>
            this.connection.SendPostAsync<object>("/database/code({database})/lta/request/retryall",
                                                  new string[0],
                                                  new IMessage[0],
                                                  null);

        /// <summary>
        /// Same shape as RetryAllRequests on the cancelall route. Neither call takes criteria, so
        /// nothing passed from here narrows which requests the action touches.
        /// </summary>
        public void CancelAllRequests() =>
            this.connection.SendPost<object>("/database/code({database})/lta/request/cancelall",
                                             new string[0],
                                             new IMessage[0],
                                             null);

        public Task CancelAllRequestsAsync() =>
            this.connection.SendPostAsync<object>("/database/code({database})/lta/request/cancelall",
                                                  new string[0],
                                                  new IMessage[0],
                                                  null);

        /// <summary>
        /// The name request matches the {request} placeholder in the route, and pRequest is the
        /// value placed there. The body is null, as in the bulk actions.
        /// </summary>
        public void RetryRequest(MCode pRequest) =>
            this.connection.SendPost<object>("/database/code({database})/lta/request/code({request})/retry",
                                             new[] { "request" },
                                             new IMessage[] { pRequest },
                                             null);

        public Task RetryRequestAsync(MCode pRequest) =>
            this.connection.SendPostAsync<object>("/database/code({database})/lta/request/code({request})/retry",
                                                  new[] { "request" },
                                                  new IMessage[] { pRequest },
                                                  null);

        /// <summary>
        /// Same shape as RetryRequest on the cancel route: one request's code goes in the path and
        /// nothing goes in the body.
        /// </summary>
        public void CancelRequest(MCode pRequest) =>
            this.connection.SendPost<object>("/database/code({database})/lta/request/code({request})/cancel",
                                             new[] { "request" },
                                             new IMessage[] { pRequest },
                                             null);

        public Task CancelRequestAsync(MCode pRequest) =>
            this.connection.SendPostAsync<object>("/database/code({database})/lta/request/code({request})/cancel",
                                                  new[] { "request" },
                                                  new IMessage[] { pRequest },
                                                  null);
    }
}
