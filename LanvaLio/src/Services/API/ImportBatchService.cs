/*
 * Wraps the remote import batch endpoints as pairs of blocking and task-returning methods. Each
 * method builds a route template, the names and values for its placeholders and, where needed,
 * query parameters or a body, and hands them to the injected connection. StartCreate returns an
 * MCode, the same type every later batch call takes to fill the importbatch placeholder. Documents
 * and logs are addressed below a batch by a second placeholder. The file-saving helpers reuse the
 * download calls, then validate the path, create folders and dispose the downloaded data.
 */
using System;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.IO;
using System.Collections.Generic;
using LanvaLio.Types;


namespace LanvaLio.Services.API
{
    internal sealed class ImportBatchService : IImportBatchService, IService
    {
        /// <summary>
        /// Set once in the constructor and used for every request; the class holds no other state
        /// and caches no results.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// The connection is stored without a null check, so a null argument only surfaces when the
        /// first method is called.
        /// </summary>
        public ImportBatchService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// The collection route has no placeholders of its own, so both the name and value arrays
        /// are empty; the returned code is what the other methods take to address the new batch.
        /// </summary>
        public MCode StartCreate(MImportBatchCreateData pBatch)
        {
            return connection.SendPost<MCode>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, pBatch);
        }

        /// <summary>
        /// Returns the connection's task directly without awaiting it, so this method adds nothing
        /// beyond building the same arguments as StartCreate; the other async methods follow the
        /// same pattern.
        /// </summary>
        public Task<MCode> StartCreateAsync(MImportBatchCreateData pBatch)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, pBatch);
        }

        /// <summary>
        /// Count and Search use the same collection route and differ only in the format query
        /// value, count versus info; the criteria message is the second query value, paired by
        /// position with the name criteria.
        /// </summary>
        public MInteger Count(MImportBatchSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MImportBatchSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Returns the info shape of the matching batches as a list, chosen by the generic argument
        /// given to the connection.
        /// </summary>
        public IList<MImportBatchInfo> Search(MImportBatchSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MImportBatchInfo>>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MImportBatchInfo>> SearchAsync(MImportBatchSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MImportBatchInfo>>("/database/code({database})/importbatch", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Fills the importbatch placeholder from pImportbatch and asks for the fullinfo format,
        /// which yields a different result type from Search's info entries.
        /// </summary>
        public MImportBatchFullInfo Load(MCode pImportbatch)
        {
            return connection.SendGet<MImportBatchFullInfo>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch }, new[] { "format" }, new IMessage[] { new MCode("fullinfo") });
        }

        public Task<MImportBatchFullInfo> LoadAsync(MCode pImportbatch)
        {
            return connection.SendGetAsync<MImportBatchFullInfo>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch }, new[] { "format" }, new IMessage[] { new MCode("fullinfo") });
        }

        /// <summary>
        /// Unlike every other write here, this uses the multipart send, so the document data is
        /// sent as a multipart body rather than a plain message.
        /// </summary>
        public MImportBatchDocumentInfo AddDocument(MCode pImportbatch, MImportBatchDocumentCreateData pDocument)
        {
            return connection.SendPostMultipart<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document", new[] { "importbatch" }, new IMessage[] { pImportbatch }, pDocument);
        }

        public Task<MImportBatchDocumentInfo> AddDocumentAsync(MCode pImportbatch, MImportBatchDocumentCreateData pDocument)
        {
            return connection.SendPostMultipartAsync<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document", new[] { "importbatch" }, new IMessage[] { pImportbatch }, pDocument);
        }

        /// <summary>
        /// Documents need two placeholders, so the name and value arrays each have two entries in
        /// the same order; changing the order in one array but not the other would put the batch
        /// code where the document key belongs.
        /// </summary>
        public MImportBatchDocumentInfo LoadDocument(MCode pImportbatch, MString pDocument)
        {
            return connection.SendGet<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, new string[] { }, new IMessage[] { });
        }

        public Task<MImportBatchDocumentInfo> LoadDocumentAsync(MCode pImportbatch, MString pDocument)
        {
            return connection.SendGetAsync<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Uses the LoadDocument route with /file appended and returns the raw content as
        /// BinaryData, which is disposable; the ToFile helpers wrap it in a using block.
        /// </summary>
        public BinaryData DownloadDocument(MCode pImportbatch, MString pDocument)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/importbatch/code({importbatch})/document/code({document})/file", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, new string[] { }, new IMessage[] { });
        }

        public void DownloadDocumentToFile(MCode pImportbatch, MString pDocument, string pDestinationFile)
        {
            // Checked before any request, so a null, empty or blank path fails without network
            // traffic.
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            // The using block disposes the downloaded data after the copy, including when folder
            // creation or the copy throws.
            using (var data = DownloadDocument(pImportbatch, pDocument))
            {
                // For a bare name such as report.pdf this gives an empty string, so no folder is
                // created and the path is resolved against the current directory; for
                // C:\exports\b1\report.pdf it gives C:\exports\b1, which is created together with
                // any missing parents.
                var directory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        public Task<BinaryData> DownloadDocumentAsync(MCode pImportbatch, MString pDocument)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/importbatch/code({importbatch})/document/code({document})/file", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Because the method is async, the argument check's exception is stored in the returned
        /// task instead of being thrown at the call. The download is awaited before the same folder
        /// and copy steps as the blocking version run.
        /// </summary>
        public async Task DownloadDocumentToFileAsync(MCode pImportbatch, MString pDocument, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (var data = await DownloadDocumentAsync(pImportbatch, pDocument))
            {
                var directory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Uses PUT and returns the updated document info, whereas UpdateBatch posts its data and
        /// returns nothing.
        /// </summary>
        public MImportBatchDocumentInfo UpdateDocument(MCode pImportbatch, MString pDocument, MImportBatchDocumentUpdateData pData)
        {
            return connection.SendPut<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, pData);
        }

        public Task<MImportBatchDocumentInfo> UpdateDocumentAsync(MCode pImportbatch, MString pDocument, MImportBatchDocumentUpdateData pData)
        {
            return connection.SendPutAsync<MImportBatchDocumentInfo>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument }, pData);
        }

        /// <summary>
        /// The object type argument only fills the generic parameter; any response body is
        /// discarded.
        /// </summary>
        public void DeleteDocument(MCode pImportbatch, MString pDocument)
        {
            connection.SendDelete<object>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument });
        }

        public Task DeleteDocumentAsync(MCode pImportbatch, MString pDocument)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/importbatch/code({importbatch})/document/code({document})", new[] { "importbatch", "document" }, new IMessage[] { pImportbatch, pDocument });
        }

        /// <summary>
        /// Logs follow the document pattern with a log placeholder, but this route itself returns
        /// the content; there is no separate info route or /file suffix.
        /// </summary>
        public BinaryData DownloadLog(MCode pImportbatch, MString pLog)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/importbatch/code({importbatch})/log/code({log})", new[] { "importbatch", "log" }, new IMessage[] { pImportbatch, pLog }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Same path check, folder creation and disposal as DownloadDocumentToFile, applied to a
        /// log download.
        /// </summary>
        public void DownloadLogToFile(MCode pImportbatch, MString pLog, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (var data = DownloadLog(pImportbatch, pLog))
            {
                var directory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        public Task<BinaryData> DownloadLogAsync(MCode pImportbatch, MString pLog)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/importbatch/code({importbatch})/log/code({log})", new[] { "importbatch", "log" }, new IMessage[] { pImportbatch, pLog }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Async form of DownloadLogToFile; an invalid path faults the returned task instead of
        /// throwing at the call.
        /// </summary>
        public async Task DownloadLogToFileAsync(MCode pImportbatch, MString pLog, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (var data = await DownloadLogAsync(pImportbatch, pLog))
            {
                var directory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        public void DeleteLog(MCode pImportbatch, MString pLog)
        {
            connection.SendDelete<object>("/database/code({database})/importbatch/code({importbatch})/log/code({log})", new[] { "importbatch", "log" }, new IMessage[] { pImportbatch, pLog });
        }

        public Task DeleteLogAsync(MCode pImportbatch, MString pLog)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/importbatch/code({importbatch})/log/code({log})", new[] { "importbatch", "log" }, new IMessage[] { pImportbatch, pLog });
        }

        /// <summary>
        /// POSTs the changes to the batch route itself, the same route that Load reads with GET and
        /// Delete removes with DELETE.
        /// </summary>
        public void UpdateBatch(MCode pImportbatch, MImportBatchUpdateData pData)
        {
            connection.SendPost<object>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch }, pData);
        }

        public Task UpdateBatchAsync(MCode pImportbatch, MImportBatchUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch }, pData);
        }

        /// <summary>
        /// Commit, rollback, retry and cancel each post to an action sub-route with a null body, so
        /// the batch code in the route is their only input.
        /// </summary>
        public void CommitCreate(MCode pImportbatch)
        {
            connection.SendPost<object>("/database/code({database})/importbatch/code({importbatch})/commit", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public Task CommitCreateAsync(MCode pImportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importbatch/code({importbatch})/commit", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public void RollbackCreate(MCode pImportbatch)
        {
            connection.SendPost<object>("/database/code({database})/importbatch/code({importbatch})/rollback", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public Task RollbackCreateAsync(MCode pImportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importbatch/code({importbatch})/rollback", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        /// <summary>
        /// Unlike CommitCreate and RollbackCreate, Retry and Cancel return the batch's info as the
        /// server reports it after the action.
        /// </summary>
        public MImportBatchInfo Retry(MCode pImportbatch)
        {
            return connection.SendPost<MImportBatchInfo>("/database/code({database})/importbatch/code({importbatch})/retry", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public Task<MImportBatchInfo> RetryAsync(MCode pImportbatch)
        {
            return connection.SendPostAsync<MImportBatchInfo>("/database/code({database})/importbatch/code({importbatch})/retry", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public MImportBatchInfo Cancel(MCode pImportbatch)
        {
            return connection.SendPost<MImportBatchInfo>("/database/code({database})/importbatch/code({importbatch})/cancel", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        public Task<MImportBatchInfo> CancelAsync(MCode pImportbatch)
        {
            return connection.SendPostAsync<MImportBatchInfo>("/database/code({database})/importbatch/code({importbatch})/cancel", new[] { "importbatch" }, new IMessage[] { pImportbatch }, null);
        }

        /// <summary>
        /// Removes the whole batch through the batch route; the response is discarded.
        /// </summary>
        public void Delete(MCode pImportbatch)
        {
            connection.SendDelete<object>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch });
        }

        public Task DeleteAsync(MCode pImportbatch)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/importbatch/code({importbatch})", new[] { "importbatch" }, new IMessage[] { pImportbatch });
        }
    }
}
