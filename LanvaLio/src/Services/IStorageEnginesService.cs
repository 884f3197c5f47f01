/*
 * Declares operations on storage engines keyed by MCode. Count and the searches take
 * MStorageEngineSearchCriteria, and Load returns an MStorageEngineInfo. State changes through
 * ActivateReadOnly, Desactivate and Reactivate. An MEngineConfiguration can be read, replaced or
 * deleted. Each operation has a blocking form and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>StorageEnginesService</c>.</summary>
    public interface IStorageEnginesService : IService
    {
        MInteger Count(MStorageEngineSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MStorageEngineSearchCriteria pCriteria);
        /// <summary>
        /// SearchCode and SearchInfo take the same criteria. The first returns only MCode keys, the
        /// second full MStorageEngineInfo records.
        /// </summary>
        IList<MCode> SearchCode(MStorageEngineSearchCriteria pCriteria);
        Task<IList<MCode>> SearchCodeAsync(MStorageEngineSearchCriteria pCriteria);
        IList<MStorageEngineInfo> SearchInfo(MStorageEngineSearchCriteria pCriteria);
        Task<IList<MStorageEngineInfo>> SearchInfoAsync(MStorageEngineSearchCriteria pCriteria);
        MStorageEngineInfo Load(MCode pStorageengines);
        Task<MStorageEngineInfo> LoadAsync(MCode pStorageengines);
        void ActivateReadOnly(MCode pStorageengines);
        Task ActivateReadOnlyAsync(MCode pStorageengines);
        void Desactivate(MCode pStorageengines);
        Task DesactivateAsync(MCode pStorageengines);
        void Reactivate(MCode pStorageengines);
        Task ReactivateAsync(MCode pStorageengines);
        /// <summary>
        /// Configuration is read, updated and deleted per engine, and each call takes the engine's
        /// MCode; there is no create call, only UpdateConfiguration.
        /// </summary>
        MEngineConfiguration LoadConfiguration(MCode pStorageengines);
        Task<MEngineConfiguration> LoadConfigurationAsync(MCode pStorageengines);
        void UpdateConfiguration(MCode pStorageengines, MEngineConfiguration pConfiguration);
        Task UpdateConfigurationAsync(MCode pStorageengines, MEngineConfiguration pConfiguration);
        void DeleteConfiguration(MCode pStorageengines);
        Task DeleteConfigurationAsync(MCode pStorageengines);
    }
}
