/*
 * Wraps one IConnection to expose the standard import batch resources over HTTP-style calls:
 * batches, the units inside a batch, the documents inside a unit and the pages inside a document,
 * each reached by nesting code({...}) segments in the URL. Every operation comes as a blocking
 * method and a Task-returning twin that send the same verb, URL template and arguments and differ
 * only in which connection call they use. Read calls choose the response shape through a "format"
 * query value on a shared URL, while updates and state changes post to the item URL or to a suffix
 * of it. File helpers sit on top of the byte-level calls: downloads write the received BinaryData
 * to a local path, and uploads open a local file as BinaryData and dispose it once the transfer
 * ends. The class keeps no state of its own besides the connection.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Every method forwards to the connection with a URL template and parallel arrays: path
    /// placeholder names with their values, then, for GETs, query names with their values, each
    /// pair matched by position. The {database} placeholder is never among the names passed here,
    /// so filling it is left to the connection.
    /// </summary>
    internal sealed class StandardImportBatchService : IStandardImportBatchService
    {
        /// <summary>
        /// Set once in the constructor and used by every call; this class adds no locking or
        /// caching around it.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection as given; a null value is not checked here and would only show up
        /// as a NullReferenceException at the first call.
        /// </summary>
        public StandardImportBatchService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts the create data to the batch collection URL with no path or query pairs of its
        /// own, and returns the MCode the server replies with.
        /// </summary>
        public MCode StartCreateBatch(MSIBatchCreateData pBatch)
        {
            return connection.SendPost<MCode>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], pBatch);
        }

        /// <summary>
        /// Same request as StartCreateBatch; the returned task completes with the MCode once the
        /// connection finishes.
        /// </summary>
        public Task<MCode> StartCreateBatchAsync(MSIBatchCreateData pBatch)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], pBatch);
        }
        
        /// <summary>
        /// Counts matching batches with a GET on the collection URL: the query names are {format,
        /// criteria} and the values {MCode("count"), pCriteria}, so index 0 pairs format with count
        /// and index 1 pairs criteria with the caller's object. The reply is read as an MInteger.
        /// </summary>
        public MInteger CountBatch(MSIBatchSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Asynchronous twin of CountBatch with identical URL, names and values.
        /// </summary>
        public Task<MInteger> CountBatchAsync(MSIBatchSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }
        
        /// <summary>
        /// Same URL and criteria as CountBatch, but format is shortinfo, so the reply is parsed as
        /// a list of short records instead of a single number; only that one value changes the
        /// response type.
        /// </summary>
        public IList<MSIBatchShortInfo> SearchBatchShortInfo(MSIBatchSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MSIBatchShortInfo>>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
        }
        
        /// <summary>
        /// Asynchronous twin of SearchBatchShortInfo.
        /// </summary>
        public Task<IList<MSIBatchShortInfo>> SearchBatchShortInfoAsync(MSIBatchSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MSIBatchShortInfo>>("/database/code({database})/standardimportbatch", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
        }

        /// <summary>
        /// Reads one batch: the path pair batch=pBatch fills code({batch}) and format=shortinfo
        /// picks the brief record. The placeholder name must match the template it belongs to; the
        /// update and state calls further down use "standardimportbatch" for the same position in
        /// their own templates.
        /// </summary>
        public MSIBatchShortInfo LoadBatchShortInfo(MCode pBatch)
        {
            return connection.SendGet<MSIBatchShortInfo>("/database/code({database})/standardimportbatch/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Asynchronous twin of LoadBatchShortInfo.
        /// </summary>
        public Task<MSIBatchShortInfo> LoadBatchShortInfoAsync(MCode pBatch)
        {
            return connection.SendGetAsync<MSIBatchShortInfo>("/database/code({database})/standardimportbatch/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Hits the identical URL as LoadBatchShortInfo; only the format value, info instead of
        /// shortinfo, differs, and the reply is parsed as MSIBatchInfo.
        /// </summary>
        public MSIBatchInfo LoadBatchInfo(MCode pBatch)
        {
            return connection.SendGet<MSIBatchInfo>("/database/code({database})/standardimportbatch/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Asynchronous twin of LoadBatchInfo.
        /// </summary>
        public Task<MSIBatchInfo> LoadBatchInfoAsync(MCode pBatch)
        {
            return connection.SendGetAsync<MSIBatchInfo>("/database/code({database})/standardimportbatch/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }
        
        /// <summary>
        /// Fetches a document's file by the document code alone, on a URL with no batch or unit
        /// segment, so neither code is needed; DownloadDocument, by contrast, takes all three
        /// codes. The query arrays are empty. The caller owns the returned BinaryData.
        /// </summary>
        public BinaryData DownloadDocumentDirectly(MCode pDocument)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/document/code({document})/file", new string[] { "document" }, new IMessage[] { pDocument }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Checks the destination before any request, so a null, empty or whitespace path throws
        /// ArgumentException without touching the network. The download comes first, then the
        /// parent folder is created if missing, then the bytes are written; a failed download
        /// therefore leaves no new folder behind.
        /// </summary>
        public void DownloadDocumentDirectlyToFile(MCode pDocument, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            // The using block disposes the BinaryData even when folder creation or the write
            // throws.
            using (BinaryData bd = this.DownloadDocumentDirectly(pDocument))
            {
                // GetDirectoryName gives an empty string for a bare name such as "doc.pdf", so
                // nothing is created and the file lands in the current directory; for
                // "out/a/doc.pdf" it gives "out/a", and CreateDirectory builds both levels if
                // absent. A root path gives null, which the whitespace check also skips.
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // Runs after the folder step, so the target folder exists before the bytes are
                // written.
                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadDocumentDirectly.
        /// </summary>
        public Task<BinaryData> DownloadDocumentDirectlyAsync(MCode pDocument)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/document/code({document})/file", new string[] { "document" }, new IMessage[] { pDocument }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Because this method is async, the argument check's ArgumentException is stored in the
        /// returned task instead of being thrown at the call, and appears when the task is awaited.
        /// </summary>
        public async Task DownloadDocumentDirectlyToFileAsync(MCode pDocument, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            // Awaiting inside the using keeps the BinaryData alive until the download completes
            // and the copy finishes; it is disposed only afterwards.
            using (BinaryData bd = await this.DownloadDocumentDirectlyAsync(pDocument))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Downloads a named result file of a document, again addressed by document code alone; the
        /// name travels as the query pair name=pName, not as a path segment.
        /// </summary>
        public BinaryData DownloadDocumentResult(MCode pDocument, MString pName)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/document/code({document})/resultfile", new string[] { "document" }, new IMessage[] { pDocument }, new string[] { "name" }, new IMessage[] { pName });
        }
        
        /// <summary>
        /// Same validate, download, create-folder, write sequence as
        /// DownloadDocumentDirectlyToFile, with pName passed through to the result download.
        /// </summary>
        public void DownloadDocumentResultToFile(MCode pDocument, MString pName, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            // Disposal of the downloaded data happens here whether or not writing succeeds.
            using (BinaryData bd = this.DownloadDocumentResult(pDocument, pName))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadDocumentResult with the same name query pair.
        /// </summary>
        public Task<BinaryData> DownloadDocumentResultAsync(MCode pDocument, MString pName)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/document/code({document})/resultfile", new string[] { "document" }, new IMessage[] { pDocument }, new string[] { "name" }, new IMessage[] { pName });
        }
        
        /// <summary>
        /// Asynchronous file variant; a blank destination surfaces as a faulted task, not a throw
        /// at the call.
        /// </summary>
        public async Task DownloadDocumentResultToFileAsync(MCode pDocument, MString pName, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadDocumentResultAsync(pDocument, pName))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }
        
        /// <summary>
        /// Fetches a page rendered as TIFF by page code alone, from the tiffile endpoint; the PDF,
        /// JPEG and PNG variants below differ only in the last URL segment (pdffile, jpgfile,
        /// pngfile).
        /// </summary>
        public BinaryData DownloadPageAsBitonalTiff(MCode pPage)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/tiffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Writes the TIFF bytes to the given path, creating the parent folder after the download
        /// when it is missing.
        /// </summary>
        public void DownloadPageAsBitonalTiffToFile(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadPageAsBitonalTiff(pPage))
            {
                // An empty or null folder part means the path has no folder to create, so the
                // check is skipped.
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadPageAsBitonalTiff.
        /// </summary>
        public Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/tiffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of the TIFF download; the copy itself runs synchronously after
        /// the awaited download.
        /// </summary>
        public async Task DownloadPageAsBitonalTiffToFileAsync(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadPageAsBitonalTiffAsync(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Same page-code-only addressing as the TIFF call, with the pdffile endpoint.
        /// </summary>
        public BinaryData DownloadPageAsPdf(MCode pPage)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/pdffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Validates the destination, downloads the PDF, then ensures the folder exists before
        /// writing.
        /// </summary>
        public void DownloadPageAsPdfToFile(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadPageAsPdf(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadPageAsPdf.
        /// </summary>
        public Task<BinaryData> DownloadPageAsPdfAsync(MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/pdffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of the PDF download; the data is disposed only after the copy
        /// ends.
        /// </summary>
        public async Task DownloadPageAsPdfToFileAsync(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadPageAsPdfAsync(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }
        
        /// <summary>
        /// Same pattern as the other page renders, with the jpgfile endpoint.
        /// </summary>
        public BinaryData DownloadPageAsJpeg(MCode pPage)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/jpgfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Validates the destination, downloads the JPEG, then ensures the folder exists before
        /// writing.
        /// </summary>
        public void DownloadPageAsJpegToFile(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadPageAsJpeg(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadPageAsJpeg.
        /// </summary>
        public Task<BinaryData> DownloadPageAsJpegAsync(MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/jpgfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of the JPEG download.
        /// </summary>
        public async Task DownloadPageAsJpegToFileAsync(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadPageAsJpegAsync(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }
        
        /// <summary>
        /// Same pattern as the other page renders, with the pngfile endpoint.
        /// </summary>
        public BinaryData DownloadPageAsPng(MCode pPage)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/pngfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Validates the destination, downloads the PNG, then ensures the folder exists before
        /// writing.
        /// </summary>
        public void DownloadPageAsPngToFile(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadPageAsPng(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadPageAsPng.
        /// </summary>
        public Task<BinaryData> DownloadPageAsPngAsync(MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/page/code({page})/pngfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of the PNG download.
        /// </summary>
        public async Task DownloadPageAsPngToFileAsync(MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadPageAsPngAsync(pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }
        
        /// <summary>
        /// Posts the update data to the batch's own URL; the reply is read as object and dropped,
        /// and nothing is returned.
        /// </summary>
        public void UpdateBatch(MCode pStandardimportbatch, MSIBatchUpdateData pData)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, pData);
        }

        /// <summary>
        /// The connection's Task&lt;object&gt; is returned as a plain Task, which hides the reply
        /// value from callers.
        /// </summary>
        public Task UpdateBatchAsync(MCode pStandardimportbatch, MSIBatchUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, pData);
        }
        
        /// <summary>
        /// Posts a null body to the commit suffix of the batch URL; only the batch code is needed.
        /// Commit, rollback, retry and cancel differ only in that last segment.
        /// </summary>
        public void CommitBatch(MCode pStandardimportbatch)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/commit", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Asynchronous twin of CommitBatch.
        /// </summary>
        public Task CommitBatchAsync(MCode pStandardimportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/commit", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }
        
        /// <summary>
        /// Same shape as CommitBatch with the rollback suffix and a null body.
        /// </summary>
        public void RollbackBatch(MCode pStandardimportbatch)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/rollback", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Asynchronous twin of RollbackBatch.
        /// </summary>
        public Task RollbackBatchAsync(MCode pStandardimportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/rollback", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }
        
        /// <summary>
        /// Same shape as CommitBatch with the retry suffix and a null body.
        /// </summary>
        public void RetryBatch(MCode pStandardimportbatch)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/retry", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Asynchronous twin of RetryBatch.
        /// </summary>
        public Task RetryBatchAsync(MCode pStandardimportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/retry", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Same shape as CommitBatch with the cancel suffix; unlike DeleteBatch it is a POST to a
        /// suffix, not a DELETE on the batch URL.
        /// </summary>
        public void CancelBatch(MCode pStandardimportbatch)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/cancel", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Asynchronous twin of CancelBatch.
        /// </summary>
        public Task CancelBatchAsync(MCode pStandardimportbatch)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/cancel", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, null);
        }

        /// <summary>
        /// Sends DELETE to the same batch URL that UpdateBatch posts to; no body or query pairs are
        /// passed.
        /// </summary>
        public void DeleteBatch(MCode pStandardimportbatch)
        {
            connection.SendDelete<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch });
        }

        /// <summary>
        /// Asynchronous twin of DeleteBatch.
        /// </summary>
        public Task DeleteBatchAsync(MCode pStandardimportbatch)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch });
        }
        
        /// <summary>
        /// Posts unit create data to the unit collection under the batch and returns the MCode from
        /// the reply, which is the type the unit argument of the unit calls below takes.
        /// </summary>
        public MCode AddUnit(MCode pStandardimportbatch, MSIUnitCreateData pUnit)
        {
            return connection.SendPost<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, pUnit);
        }

        /// <summary>
        /// Asynchronous twin of AddUnit.
        /// </summary>
        public Task<MCode> AddUnitAsync(MCode pStandardimportbatch, MSIUnitCreateData pUnit)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit", new string[] { "standardimportbatch" }, new IMessage[] { pStandardimportbatch }, pUnit);
        }
        
        /// <summary>
        /// Two path pairs fill the nested URL, and the name and value arrays must stay in the same
        /// order: standardimportbatch pairs with the first value and unit with the second.
        /// </summary>
        public MSIUnitShortInfo LoadUnitShortInfo(MCode pStandardimportbatch, MCode pUnit)
        {
            return connection.SendGet<MSIUnitShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Asynchronous twin of LoadUnitShortInfo.
        /// </summary>
        public Task<MSIUnitShortInfo> LoadUnitShortInfoAsync(MCode pStandardimportbatch, MCode pUnit)
        {
            return connection.SendGetAsync<MSIUnitShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }
        
        /// <summary>
        /// Same unit URL as LoadUnitShortInfo; format=info selects the fuller MSIUnitInfo record.
        /// </summary>
        public MSIUnitInfo LoadUnitInfo(MCode pStandardimportbatch, MCode pUnit)
        {
            return connection.SendGet<MSIUnitInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Asynchronous twin of LoadUnitInfo.
        /// </summary>
        public Task<MSIUnitInfo> LoadUnitInfoAsync(MCode pStandardimportbatch, MCode pUnit)
        {
            return connection.SendGetAsync<MSIUnitInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Posts update data to the unit URL and discards the reply.
        /// </summary>
        public void UpdateUnit(MCode pStandardimportbatch, MCode pUnit, MSIUnitUpdateData pData)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, pData);
        }

        /// <summary>
        /// Asynchronous twin of UpdateUnit.
        /// </summary>
        public Task UpdateUnitAsync(MCode pStandardimportbatch, MCode pUnit, MSIUnitUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, pData);
        }
        
        /// <summary>
        /// Sends DELETE to the unit URL; both codes are needed to build it.
        /// </summary>
        public void DeleteUnit(MCode pStandardimportbatch, MCode pUnit)
        {
            connection.SendDelete<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit });
        }

        /// <summary>
        /// Asynchronous twin of DeleteUnit.
        /// </summary>
        public Task DeleteUnitAsync(MCode pStandardimportbatch, MCode pUnit)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit });
        }
        
        /// <summary>
        /// Posts document create data under a unit and returns the MCode from the reply; both
        /// parent codes are required because the document collection sits below batch and unit.
        /// </summary>
        public MCode AddDocument(MCode pStandardimportbatch, MCode pUnit, MSIDocumentCreateData pDocument)
        {
            return connection.SendPost<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, pDocument);
        }

        /// <summary>
        /// Asynchronous twin of AddDocument.
        /// </summary>
        public Task<MCode> AddDocumentAsync(MCode pStandardimportbatch, MCode pUnit, MSIDocumentCreateData pDocument)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document", new string[] { "standardimportbatch", "unit" }, new IMessage[] { pStandardimportbatch, pUnit }, pDocument);
        }

        /// <summary>
        /// Three path pairs, batch, unit and document in that order, fill the nested template;
        /// format=shortinfo selects the brief record.
        /// </summary>
        public MSIDocumentShortInfo LoadDocumentShortInfo(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGet<MSIDocumentShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Asynchronous twin of LoadDocumentShortInfo.
        /// </summary>
        public Task<MSIDocumentShortInfo> LoadDocumentShortInfoAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGetAsync<MSIDocumentShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }
        
        /// <summary>
        /// Same document URL with format=info, parsed as MSIDocumentInfo.
        /// </summary>
        public MSIDocumentInfo LoadDocumentInfo(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGet<MSIDocumentInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Asynchronous twin of LoadDocumentInfo.
        /// </summary>
        public Task<MSIDocumentInfo> LoadDocumentInfoAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGetAsync<MSIDocumentInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }
        
        /// <summary>
        /// Sends the raw bytes with a PUT to the document's file endpoint through SendPutFile; this
        /// method does not dispose pDataToUpload, so the caller keeps ownership of it.
        /// </summary>
        public void UploadDocument(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, BinaryData pDataToUpload)
        {
            connection.SendPutFile<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/file", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pDataToUpload);
        }
        
        /// <summary>
        /// Validates the path in two steps: a null, empty or whitespace name gives
        /// ArgumentException, and a name with no file behind it gives FileNotFoundException
        /// carrying the path. Only then is the file wrapped in BinaryData, which this method owns
        /// and disposes after UploadDocument returns.
        /// </summary>
        public void UploadDocumentFromFile(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, string pFileToUpload)
        {
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                this.UploadDocument(pStandardimportbatch, pUnit, pDocument, bd);
            }
        }

        /// <summary>
        /// Asynchronous twin of UploadDocument; the caller must keep the data undisposed until the
        /// returned task completes.
        /// </summary>
        public Task UploadDocumentAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, BinaryData pDataToUpload)
        {
            return connection.SendPutFileAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/file", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pDataToUpload);
        }
        
        /// <summary>
        /// Both argument checks run inside the async method, so their exceptions arrive through the
        /// returned task.
        /// </summary>
        public async Task UploadDocumentFromFileAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, string pFileToUpload)
        {
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                // Awaiting inside the using matters: returning the task without awaiting would
                // dispose the BinaryData while the PUT may still be reading it.
                await this.UploadDocumentAsync(pStandardimportbatch, pUnit, pDocument, bd);
            }
        }

        /// <summary>
        /// Needs all three codes, unlike DownloadDocumentDirectly, which reaches a document's file
        /// by its code alone; the caller owns the returned BinaryData.
        /// </summary>
        public BinaryData DownloadDocument(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/file", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Same validate, download, create-folder, write sequence as the other file helpers, using
        /// the nested document URL.
        /// </summary>
        public void DownloadDocumentToFile(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadDocument(pStandardimportbatch, pUnit, pDocument))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadDocument.
        /// </summary>
        public Task<BinaryData> DownloadDocumentAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/file", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of DownloadDocument; the data is disposed only after the copy
        /// ends.
        /// </summary>
        public async Task DownloadDocumentToFileAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadDocumentAsync(pStandardimportbatch, pUnit, pDocument))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Posts update data to the nested document URL and discards the reply.
        /// </summary>
        public void UpdateDocument(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pData);
        }

        /// <summary>
        /// Asynchronous twin of UpdateDocument.
        /// </summary>
        public Task UpdateDocumentAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pData);
        }
        
        /// <summary>
        /// Sends DELETE to the nested document URL.
        /// </summary>
        public void DeleteDocument(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            connection.SendDelete<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument });
        }

        /// <summary>
        /// Asynchronous twin of DeleteDocument.
        /// </summary>
        public Task DeleteDocumentAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument });
        }
        
        /// <summary>
        /// Posts page create data under a document and returns the MCode from the reply; all three
        /// parent codes build the collection URL.
        /// </summary>
        public MCode AddPage(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MSIPageCreateData pPage)
        {
            return connection.SendPost<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pPage);
        }

        /// <summary>
        /// Asynchronous twin of AddPage.
        /// </summary>
        public Task<MCode> AddPageAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MSIPageCreateData pPage)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page", new string[] { "standardimportbatch", "unit", "document" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument }, pPage);
        }
        
        /// <summary>
        /// Four path pairs in order batch, unit, document, page; reordering either array alone
        /// would put codes into the wrong segments.
        /// </summary>
        public MSIPageShortInfo LoadPageShortInfo(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGet<MSIPageShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Asynchronous twin of LoadPageShortInfo.
        /// </summary>
        public Task<MSIPageShortInfo> LoadPageShortInfoAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGetAsync<MSIPageShortInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
        }
        
        /// <summary>
        /// Same page URL with format=info, parsed as MSIPageInfo.
        /// </summary>
        public MSIPageInfo LoadPageInfo(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGet<MSIPageInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Asynchronous twin of LoadPageInfo.
        /// </summary>
        public Task<MSIPageInfo> LoadPageInfoAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGetAsync<MSIPageInfo>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Sends the raw bytes with a PUT to the page's file endpoint; as with UploadDocument, the
        /// caller keeps ownership of the data.
        /// </summary>
        public void UploadPage(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload)
        {
            connection.SendPutFile<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, pDataToUpload);
        }
        
        /// <summary>
        /// Same two-step path check as UploadDocumentFromFile, then wraps the file, uploads it and
        /// disposes the wrapper.
        /// </summary>
        public void UploadPageFromFile(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload)
        {
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                this.UploadPage(pStandardimportbatch, pUnit, pDocument, pPage, bd);
            }
        }

        /// <summary>
        /// Asynchronous twin of UploadPage.
        /// </summary>
        public Task UploadPageAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload)
        {
            return connection.SendPutFileAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, pDataToUpload);
        }
        
        /// <summary>
        /// Asynchronous file variant; the await inside the using keeps the data open until the PUT
        /// task completes.
        /// </summary>
        public async Task UploadPageFromFileAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload)
        {
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                await this.UploadPageAsync(pStandardimportbatch, pUnit, pDocument, pPage, bd);
            }
        }

        /// <summary>
        /// Reads the page file through the full nested URL, unlike the page-code-only render
        /// downloads above.
        /// </summary>
        public BinaryData DownloadPage(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGet<BinaryData>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Validates the destination, downloads the page file, then ensures the folder exists
        /// before writing.
        /// </summary>
        public void DownloadPageToFile(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = this.DownloadPage(pStandardimportbatch, pUnit, pDocument, pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Asynchronous twin of DownloadPage.
        /// </summary>
        public Task<BinaryData> DownloadPageAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, new string[0], new IMessage[0]);
        }
        
        /// <summary>
        /// Asynchronous file variant of DownloadPage.
        /// </summary>
        public async Task DownloadPageToFileAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

            using (BinaryData bd = await this.DownloadPageAsync(pStandardimportbatch, pUnit, pDocument, pPage))
            {
                var directory = System.IO.Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(directory) && !System.IO.Directory.Exists(directory))
                    System.IO.Directory.CreateDirectory(directory);

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Posts update data to the nested page URL and discards the reply.
        /// </summary>
        public void UpdatePage(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData)
        {
           connection.SendPost<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, pData);
        }

        /// <summary>
        /// Asynchronous twin of UpdatePage.
        /// </summary>
        public Task UpdatePageAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage }, pData);
        }
        
        /// <summary>
        /// Sends DELETE to the nested page URL; all four codes are needed to build it.
        /// </summary>
        public void DeletePage(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            connection.SendDelete<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage });
        }

        /// <summary>
        /// Asynchronous twin of DeletePage.
        /// </summary>
        public Task DeletePageAsync(MCode pStandardimportbatch, MCode pUnit, MCode pDocument, MCode pPage)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/standardimportbatch/code({standardimportbatch})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "standardimportbatch", "unit", "document", "page" }, new IMessage[] { pStandardimportbatch, pUnit, pDocument, pPage });
        }
    }
}
