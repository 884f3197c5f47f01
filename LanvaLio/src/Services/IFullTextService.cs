/*
 * Declares members for pending indexing items (Load by MCode, Count and Search by
 * MPendingIndexingSearchCriteria, and Retry or Cancel singly or in bulk), engine setup (list
 * engines, configure, read configuration and capabilities), helpers that build, analyze and split
 * an MString query, and renditions computed for a full-text MCode. Every member has an Async
 * counterpart returning a Task.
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
    /// <summary>Public methods of <c>FullTextService</c>.</summary>
    public interface IFullTextService : IService
    {
        MPendingIndexingInfo Load(MCode pFulltextrequest);
        Task<MPendingIndexingInfo> LoadAsync(MCode pFulltextrequest);
        /// <summary>
        /// GetAvailableEngines and GetCapabilities both return MFullTextCapabilities, the first as
        /// a list and the second as a single value.
        /// </summary>
        IList<MFullTextCapabilities> GetAvailableEngines();
        Task<IList<MFullTextCapabilities>> GetAvailableEnginesAsync();
        /// <summary>
        /// ConfigureEngine and GetEngineConfiguration exchange the same MFullTextConfiguration
        /// type, one taking it and the other returning it.
        /// </summary>
        void ConfigureEngine(MFullTextConfiguration pConfiguration);
        Task ConfigureEngineAsync(MFullTextConfiguration pConfiguration);
        MFullTextConfiguration GetEngineConfiguration();
        Task<MFullTextConfiguration> GetEngineConfigurationAsync();
        MFullTextCapabilities GetCapabilities();
        Task<MFullTextCapabilities> GetCapabilitiesAsync();
        /// <summary>
        /// ConstructQueryString turns MFullTextQueryElements into an MString, the type that
        /// AnalyzeQuery and ExtractWordsFromQueryString take as their query.
        /// </summary>
        MString ConstructQueryString(MFullTextQueryElements pElements);
        Task<MString> ConstructQueryStringAsync(MFullTextQueryElements pElements);
        MString AnalyzeQuery(MString pQueryString);
        Task<MString> AnalyzeQueryAsync(MString pQueryString);
        IList<MString> ExtractWordsFromQueryString(MString pQueryString);
        Task<IList<MString>> ExtractWordsFromQueryStringAsync(MString pQueryString);
        MInteger Count(MPendingIndexingSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MPendingIndexingSearchCriteria pCriteria);
        IList<MPendingIndexingInfo> Search(MPendingIndexingSearchCriteria pCriteria);
        Task<IList<MPendingIndexingInfo>> SearchAsync(MPendingIndexingSearchCriteria pCriteria);
        /// <summary>
        /// RetryAll, ReindexAll and CancelAll take no arguments, whereas Retry and Cancel near the
        /// end act on a single MCode.
        /// </summary>
        void RetryAll();
        Task RetryAllAsync();
        void ReindexAll();
        Task ReindexAllAsync();
        void CancelAll();
        Task CancelAllAsync();
        /// <summary>
        /// The two HTML renditions follow the four-member BinaryData and ToFile shape, while
        /// ComputeThemes returns a list of MWeightedTheme for the same full-text MCode.
        /// </summary>
        BinaryData ComputeHtmlHighlightedRendition(MCode pFulltext, MString pRawQueryString);
        void ComputeHtmlHighlightedRenditionToFile(MCode pFulltext, MString pRawQueryString, string pDestinationFile);
        Task<BinaryData> ComputeHtmlHighlightedRenditionAsync(MCode pFulltext, MString pRawQueryString);
        Task ComputeHtmlHighlightedRenditionToFileAsync(MCode pFulltext, MString pRawQueryString, string pDestinationFile);
        BinaryData ComputeHtmlSummary(MCode pFulltext, MString pTheme);
        void ComputeHtmlSummaryToFile(MCode pFulltext, MString pTheme, string pDestinationFile);
        Task<BinaryData> ComputeHtmlSummaryAsync(MCode pFulltext, MString pTheme);
        Task ComputeHtmlSummaryToFileAsync(MCode pFulltext, MString pTheme, string pDestinationFile);
        IList<MWeightedTheme> ComputeThemes(MCode pFulltext);
        Task<IList<MWeightedTheme>> ComputeThemesAsync(MCode pFulltext);
        void Retry(MCode pFulltext);
        Task RetryAsync(MCode pFulltext);
        void Cancel(MCode pFulltext);
        Task CancelAsync(MCode pFulltext);
    }
}
