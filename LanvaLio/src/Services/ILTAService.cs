/*
 * Declares Count and Search pairs for transfers and for requests, each with its own criteria type,
 * plus retry and cancel members that act on all requests or on one request MCode. Every member has
 * an Async form returning a Task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>LTAService</c>.</summary>
    public interface ILTAService : IService
    {
        /// <summary>
        /// No retry or cancel member takes a transfer; those members exist only for requests.
        /// </summary>
        MInteger CountTransfers(MLTATransferSearchCriteria pCriteria);
        Task<MInteger> CountTransfersAsync(MLTATransferSearchCriteria pCriteria);
        IList<MLTATransferInfo> SearchTransfers(MLTATransferSearchCriteria pCriteria);
        Task<IList<MLTATransferInfo>> SearchTransfersAsync(MLTATransferSearchCriteria pCriteria);
        MInteger CountRequests(MLTARequestSearchCriteria pCriteria);
        Task<MInteger> CountRequestsAsync(MLTARequestSearchCriteria pCriteria);
        IList<MLTARequestInfo> SearchRequests(MLTARequestSearchCriteria pCriteria);
        Task<IList<MLTARequestInfo>> SearchRequestsAsync(MLTARequestSearchCriteria pCriteria);
        void RetryAllRequests();
        Task RetryAllRequestsAsync();
        void CancelAllRequests();
        Task CancelAllRequestsAsync();
        /// <summary>
        /// RetryRequest and CancelRequest take one request MCode, while RetryAllRequests and
        /// CancelAllRequests take no arguments.
        /// </summary>
        void RetryRequest(MCode pRequest);
        Task RetryRequestAsync(MCode pRequest);
        void CancelRequest(MCode pRequest);
        Task CancelRequestAsync(MCode pRequest);
    }
}
