/*
 * Wraps the full-text endpoints of a database behind IFullTextService, turning each operation into
 * one request on the shared IConnection. Each operation comes as a blocking method and a
 * Task-returning twin that send the same URL template, names and values, so a change to one must
 * be copied to the other. Path templates mark replaceable segments as code({name}), and each name
 * in a names array pairs by position with the value at the same index in the matching IMessage
 * array. The four ToFile methods also do local work: they fetch HTML as BinaryData, create the
 * target folder if it is missing, and copy the data to disk.
 */
namespace LanvaLio.Services.API {
    using System.IO;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using LanvaLio.Connection;
    using LanvaLio.Messages;
    using LanvaLio.Types;

    /// <summary>
    /// Keeps no state besides the connection; "database" never appears in any names array here, so
    /// no method in this class supplies the {database} segment.
    /// </summary>
    internal sealed class FullTextService : IFullTextService, IService {
        // Attributs privés
        private readonly IConnection connection;

        // Constructeur
        public FullTextService(IConnection pConnection) {
            // Stored without a null check, so a null connection only fails, with a
            // NullReferenceException, when the first method sends a request.
            this.connection = pConnection;
        }

        #region IFullTextService - Ressource /database/{{database}}/fulltext/{{fulltextrequest}}

        /// <summary>
        /// The name "fulltextrequest" must match the placeholder text exactly to fill
        /// code({fulltextrequest}); both query arrays are empty, so only the path identifies the
        /// item.
        /// </summary>
        public MPendingIndexingInfo Load(MCode pFulltextrequest) {
            return connection.SendGet<MPendingIndexingInfo>(@"/database/code({database})/fulltext/code({fulltextrequest})", new string[] { "fulltextrequest" }, new IMessage[] { pFulltextrequest }, new string[0] { }, new IMessage[0] { });
        }

        public Task<MPendingIndexingInfo> LoadAsync(MCode pFulltextrequest) {
            return connection.SendGetAsync<MPendingIndexingInfo>(@"/database/code({database})/fulltext/code({fulltextrequest})", new string[] { "fulltextrequest" }, new IMessage[] { pFulltextrequest }, new string[0] { }, new IMessage[0] { });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/engine

        /// <summary>
        /// No path names are passed, so the request is the literal engine path with only the
        /// {database} placeholder left; the reply is a list with one capabilities message per
        /// entry.
        /// </summary>
        public IList<MFullTextCapabilities> GetAvailableEngines() {
            return connection.SendGet<IList<MFullTextCapabilities>>(@"/database/code({database})/fulltext/engine", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }

        public Task<IList<MFullTextCapabilities>> GetAvailableEnginesAsync() {
            return connection.SendGetAsync<IList<MFullTextCapabilities>>(@"/database/code({database})/fulltext/engine", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/configuration

        /// <summary>
        /// Sends pConfiguration as the PUT body to the same path that GetEngineConfiguration reads
        /// with GET; the reply is typed as Object and dropped, so the method returns nothing.
        /// </summary>
        public void ConfigureEngine(MFullTextConfiguration pConfiguration) {
            connection.SendPut<Object>(@"/database/code({database})/fulltext/configuration", new string[0] { }, new IMessage[0] { }, pConfiguration);
        }

        public Task ConfigureEngineAsync(MFullTextConfiguration pConfiguration) {
            return connection.SendPutAsync<Object>(@"/database/code({database})/fulltext/configuration", new string[0] { }, new IMessage[0] { }, pConfiguration);
        }

        public MFullTextConfiguration GetEngineConfiguration() {
            return connection.SendGet<MFullTextConfiguration>(@"/database/code({database})/fulltext/configuration", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }

        public Task<MFullTextConfiguration> GetEngineConfigurationAsync() {
            return connection.SendGetAsync<MFullTextConfiguration>(@"/database/code({database})/fulltext/configuration", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/capability

        /// <summary>
        /// Returns a single MFullTextCapabilities, whereas GetAvailableEngines returns a list of
        /// them.
        /// </summary>
        public MFullTextCapabilities GetCapabilities() {
            return connection.SendGet<MFullTextCapabilities>(@"/database/code({database})/fulltext/capability", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }

        public Task<MFullTextCapabilities> GetCapabilitiesAsync() {
            return connection.SendGetAsync<MFullTextCapabilities>(@"/database/code({database})/fulltext/capability", new string[0] { }, new IMessage[0] { }, new string[0] { }, new IMessage[0] { });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/QueryString

        /// <summary>
        /// Posts the structured query elements as the body to the lowercase querystring segment and
        /// returns the assembled query as one MString.
        /// </summary>
        public MString ConstructQueryString(MFullTextQueryElements pElements) {
            return connection.SendPost<MString>(@"/database/code({database})/fulltext/querystring", new string[0] { }, new IMessage[0] { }, pElements);
        }

        public Task<MString> ConstructQueryStringAsync(MFullTextQueryElements pElements) {
            return connection.SendPostAsync<MString>(@"/database/code({database})/fulltext/querystring", new string[0] { }, new IMessage[0] { }, pElements);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/RawQueryString

        /// <summary>
        /// Posts an already written query string as the body and returns the server's MString
        /// reply, using the rawquerystring segment.
        /// </summary>
        public MString AnalyzeQuery(MString pQueryString) {
            return connection.SendPost<MString>(@"/database/code({database})/fulltext/rawquerystring", new string[0] { }, new IMessage[0] { }, pQueryString);
        }

        public Task<MString> AnalyzeQueryAsync(MString pQueryString) {
            return connection.SendPostAsync<MString>(@"/database/code({database})/fulltext/rawquerystring", new string[0] { }, new IMessage[0] { }, pQueryString);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/WordsFromQueryString

        /// <summary>
        /// Takes the same kind of input as AnalyzeQuery but expects a list of MString in reply, one
        /// entry per extracted word.
        /// </summary>
        public IList<MString> ExtractWordsFromQueryString(MString pQueryString) {
            return connection.SendPost<IList<MString>>(@"/database/code({database})/fulltext/wordsfromquerystring", new string[0] { }, new IMessage[0] { }, pQueryString);
        }

        public Task<IList<MString>> ExtractWordsFromQueryStringAsync(MString pQueryString) {
            return connection.SendPostAsync<IList<MString>>(@"/database/code({database})/fulltext/wordsfromquerystring", new string[0] { }, new IMessage[0] { }, pQueryString);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext?format=count&criteria...

        /// <summary>
        /// Sends two query parameters paired by index, format=count and criteria=pCriteria. Search
        /// uses the identical path and criteria and differs only in the format value, so both
        /// arrays must keep this order and a size of 2.
        /// </summary>
        public MInteger Count(MPendingIndexingSearchCriteria pCriteria) {
            return connection.SendGet<MInteger>(@"/database/code({database})/fulltext", new string[0] { }, new IMessage[0] { }, new string[2] { "format", "criteria" }, new IMessage[2] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MPendingIndexingSearchCriteria pCriteria) {
            return connection.SendGetAsync<MInteger>(@"/database/code({database})/fulltext", new string[0] { }, new IMessage[0] { }, new string[2] { "format", "criteria" }, new IMessage[2] { new MCode("count"), pCriteria });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext?format=info&criteria...

        /// <summary>
        /// Same request as Count, with format set to info; the reply is read as a list of
        /// MPendingIndexingInfo, the type that Load returns for a single request.
        /// </summary>
        public IList<MPendingIndexingInfo> Search(MPendingIndexingSearchCriteria pCriteria) {
            return connection.SendGet<IList<MPendingIndexingInfo>>(@"/database/code({database})/fulltext", new string[0] { }, new IMessage[0] { }, new string[2] { "format", "criteria" }, new IMessage[2] { new MCode("info"), pCriteria });
        }

        public Task<IList<MPendingIndexingInfo>> SearchAsync(MPendingIndexingSearchCriteria pCriteria) {
            return connection.SendGetAsync<IList<MPendingIndexingInfo>>(@"/database/code({database})/fulltext", new string[0] { }, new IMessage[0] { }, new string[2] { "format", "criteria" }, new IMessage[2] { new MCode("info"), pCriteria });
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/retryall

        /// <summary>
        /// POST with a null body whose typed result is ignored; RetryAll, ReindexAll and CancelAll
        /// take no arguments, name no item in the path and differ only in the last segment.
        /// </summary>
        public void RetryAll() {
            connection.SendPost<Object>(@"/database/code({database})/fulltext/retryall", new string[0] { }, new IMessage[0] { }, null);
        }

        public Task RetryAllAsync() {
            return connection.SendPostAsync<Object>(@"/database/code({database})/fulltext/retryall", new string[0] { }, new IMessage[0] { }, null);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/reindexall

        public void ReindexAll() {
            connection.SendPost<Object>(@"/database/code({database})/fulltext/reindexall", new string[0] { }, new IMessage[0] { }, null);
        }

        public Task ReindexAllAsync() {
            return connection.SendPostAsync<Object>(@"/database/code({database})/fulltext/reindexall", new string[0] { }, new IMessage[0] { }, null);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/cancelall

        public void CancelAll() {
            connection.SendPost<Object>(@"/database/code({database})/fulltext/cancelall", new string[0] { }, new IMessage[0] { }, null);
        }

        public Task CancelAllAsync() {
            return connection.SendPostAsync<Object>(@"/database/code({database})/fulltext/cancelall", new string[0] { }, new IMessage[0] { }, null);
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/{fulltext}/htmlhighlight

        /// <summary>
        /// The item code fills the path, while the raw query travels as a query parameter named
        /// rawQueryString in camel case. The returned BinaryData is disposable, and the file
        /// variants below dispose it themselves, so a direct caller owns it.
        /// </summary>
        public BinaryData ComputeHtmlHighlightedRendition(MCode pFulltext, MString pRawQueryString) {
            return connection.SendGet<BinaryData>(@"/database/code({database})/fulltext/code({fulltext})/htmlhighlight", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[] { "rawQueryString" }, new IMessage[] { pRawQueryString });
        }

        public void ComputeHtmlHighlightedRenditionToFile(MCode pFulltext, MString pRawQueryString, string pDestinationFile) {
            // Validation runs before any request, so a null, empty or blank destination throws
            // ArgumentException without contacting the server.
            if (string.IsNullOrWhiteSpace(pDestinationFile)) {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }
            // Calls the same class's fetch method through the interface; the using block disposes
            // the downloaded data even if creating the folder or copying throws.
            using (var lFile = ((IFullTextService)this).ComputeHtmlHighlightedRendition(pFulltext, pRawQueryString)) {
                // For a bare name such as out.html, GetDirectoryName returns an empty string, and
                // for a root it returns null; the whitespace test skips creation in both cases.
                // For reports\2\out.html it yields reports\2, which CreateDirectory builds along
                // with any missing parents.
                var lParentDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(lParentDirectory) && !Directory.Exists(lParentDirectory)) {
                    Directory.CreateDirectory(lParentDirectory);
                }
                lFile.CopyToUnmanagedFile(pDestinationFile);
            }
            return;
        }

        public Task<BinaryData> ComputeHtmlHighlightedRenditionAsync(MCode pFulltext, MString pRawQueryString) {
            return connection.SendGetAsync<BinaryData>(@"/database/code({database})/fulltext/code({fulltext})/htmlhighlight", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[] { "rawQueryString" }, new IMessage[] { pRawQueryString });
        }

        public async Task ComputeHtmlHighlightedRenditionToFileAsync(MCode pFulltext, MString pRawQueryString, string pDestinationFile) {
            // Because the method is async, a blank destination does not throw at the call site:
            // the ArgumentException is stored in the returned Task and surfaces when that Task is
            // awaited.
            if (string.IsNullOrWhiteSpace(pDestinationFile)) {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }
            // Awaits the download before touching the file system; the folder check and copy that
            // follow run synchronously, just as in the blocking variant.
            using (var lFile = await ((IFullTextService)this).ComputeHtmlHighlightedRenditionAsync(pFulltext, pRawQueryString)) {
                var lParentDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(lParentDirectory) && !Directory.Exists(lParentDirectory)) {
                    Directory.CreateDirectory(lParentDirectory);
                }
                lFile.CopyToUnmanagedFile(pDestinationFile);
            }
            return;
        }
        #endregion
        #region IFullTextService - Ressource /database/{{database}}/fulltext/{fulltext}/htmlsummary

        /// <summary>
        /// Sends pTheme as a query parameter named theme, while the item code fills the path; as
        /// with the highlighted rendition, the caller owns the returned BinaryData.
        /// </summary>
        public BinaryData ComputeHtmlSummary(MCode pFulltext, MString pTheme) {
            return connection.SendGet<BinaryData>(@"/database/code({database})/fulltext/code({fulltext})/htmlsummary", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[] { "theme" }, new IMessage[] { pTheme });
        }

        public void ComputeHtmlSummaryToFile(MCode pFulltext, MString pTheme, string pDestinationFile) {
            // Uses the same validation and folder handling as the highlighted-rendition file
            // methods; only the fetch differs.
            if (string.IsNullOrWhiteSpace(pDestinationFile)) {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }
            using (var lFile = ((IFullTextService)this).ComputeHtmlSummary(pFulltext, pTheme)) {
                var lParentDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(lParentDirectory) && !Directory.Exists(lParentDirectory)) {
                    Directory.CreateDirectory(lParentDirectory);
                }
                lFile.CopyToUnmanagedFile(pDestinationFile);
            }
            return;
        }

        public Task<BinaryData> ComputeHtmlSummaryAsync(MCode pFulltext, MString pTheme) {
            return connection.SendGetAsync<BinaryData>(@"/database/code({database})/fulltext/code({fulltext})/htmlsummary", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[] { "theme" }, new IMessage[] { pTheme });
        }

        public async Task ComputeHtmlSummaryToFileAsync(MCode pFulltext, MString pTheme, string pDestinationFile) {
            // As in the other async file method, this exception reaches the caller only through
            // the returned Task.
            if (string.IsNullOrWhiteSpace(pDestinationFile)) {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }
            using (var lFile = await ((IFullTextService)this).ComputeHtmlSummaryAsync(pFulltext, pTheme)) {
                var lParentDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(lParentDirectory) && !Directory.Exists(lParentDirectory)) {
                    Directory.CreateDirectory(lParentDirectory);
                }
                lFile.CopyToUnmanagedFile(pDestinationFile);
            }
            return;
        }

        /// <summary>
        /// Reads the theme sub-resource of one item with no query parameters and returns a list of
        /// MWeightedTheme.
        /// </summary>
        public IList<MWeightedTheme> ComputeThemes(MCode pFulltext) {
            return connection.SendGet<IList<MWeightedTheme>>(@"/database/code({database})/fulltext/code({fulltext})/theme", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[0] { }, new IMessage[0] { });
        }

        public Task<IList<MWeightedTheme>> ComputeThemesAsync(MCode pFulltext) {
            return connection.SendGetAsync<IList<MWeightedTheme>>(@"/database/code({database})/fulltext/code({fulltext})/theme", new string[] { "fulltext" }, new IMessage[] { pFulltext }, new string[0] { }, new IMessage[0] { });
        }

        /// <summary>
        /// Per-item counterpart of RetryAll: the item code fills the path, the body is null and the
        /// result is dropped.
        /// </summary>
        public void Retry(MCode pFulltext) {
            connection.SendPost<Object>(@"/database/code({database})/fulltext/code({fulltext})/retry", new string[] { "fulltext" }, new IMessage[] { pFulltext }, null);
        }

        public Task RetryAsync(MCode pFulltext) {
            return connection.SendPostAsync<Object>(@"/database/code({database})/fulltext/code({fulltext})/retry", new string[] { "fulltext" }, new IMessage[] { pFulltext }, null);
        }

        /// <summary>
        /// Per-item counterpart of CancelAll, built the same way as Retry except for the final
        /// cancel segment.
        /// </summary>
        public void Cancel(MCode pFulltext) {
            connection.SendPost<Object>(@"/database/code({database})/fulltext/code({fulltext})/cancel", new string[] { "fulltext" }, new IMessage[] { pFulltext }, null);
        }

        public Task CancelAsync(MCode pFulltext) {
            return connection.SendPostAsync<Object>(@"/database/code({database})/fulltext/code({fulltext})/cancel", new string[] { "fulltext" }, new IMessage[] { pFulltext }, null);
        }
        #endregion
    }
}
