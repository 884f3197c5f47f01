/*
 * Declares members for log entries: they are counted and searched by MLoggingSearchCriteria,
 * returned as a list of MLoggingShortData, and loaded one at a time as MLoggingData by MCode. An
 * MLoggingConfiguration is saved and loaded without any code. Each member has an Async form.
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
    /// <summary>Public methods of <c>LoggingService</c>.</summary>
    public interface ILoggingService : IService
    {
        MInteger Count(MLoggingSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MLoggingSearchCriteria pCriteria);
        IList<MLoggingShortData> Search(MLoggingSearchCriteria pCriteria);
        Task<IList<MLoggingShortData>> SearchAsync(MLoggingSearchCriteria pCriteria);
        MLoggingData Load(MCode pLogging);
        Task<MLoggingData> LoadAsync(MCode pLogging);
        void SaveConfiguration(MLoggingConfiguration pConfiguration);
        Task SaveConfigurationAsync(MLoggingConfiguration pConfiguration);
        MLoggingConfiguration LoadConfiguration();
        Task<MLoggingConfiguration> LoadConfigurationAsync();
    }
}
