/*
 * Declares operations on rendition requests. Count and Search take
 * MRenditionRequestSearchCriteria, and Load turns one MCode into an MRenditionRequestInfo.
 * Requests can be retried or cancelled one at a time or all at once. A single
 * MRenditionRequestConfiguration is read and written. Every operation has a blocking form and a
 * Task-returning Async twin with the same parameters.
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
    /// <summary>Public methods of <c>RenditionRequestService</c>.</summary>
    public interface IRenditionRequestService : IService
    {
        MInteger Count(MRenditionRequestSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MRenditionRequestSearchCriteria pCriteria);
        MRenditionRequestInfo Load(MCode pRenditionrequest);
        Task<MRenditionRequestInfo> LoadAsync(MCode pRenditionrequest);
        IList<MRenditionRequestInfo> Search(MRenditionRequestSearchCriteria pCriteria);
        Task<IList<MRenditionRequestInfo>> SearchAsync(MRenditionRequestSearchCriteria pCriteria);
        /// <summary>
        /// Takes no criteria, unlike Count and Search, so the caller cannot narrow its scope; Retry
        /// and Cancel below act on one MCode.
        /// </summary>
        void RetryAll();
        Task RetryAllAsync();
        void CancelAll();
        Task CancelAllAsync();
        /// <summary>
        /// Takes no MCode, unlike Load, so it is not tied to a single request; SaveConfiguration
        /// accepts the same type back.
        /// </summary>
        MRenditionRequestConfiguration LoadConfiguration();
        Task<MRenditionRequestConfiguration> LoadConfigurationAsync();
        void SaveConfiguration(MRenditionRequestConfiguration pConfiguration);
        Task SaveConfigurationAsync(MRenditionRequestConfiguration pConfiguration);
        void Retry(MCode pRenditionrequest);
        Task RetryAsync(MCode pRenditionrequest);
        void Cancel(MCode pRenditionrequest);
        Task CancelAsync(MCode pRenditionrequest);
    }
}
