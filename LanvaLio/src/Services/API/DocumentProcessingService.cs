/*
 * Wraps an IConnection so that document-processing work can be done through typed calls:
 * submitting data for processing, searching and loading records, downloading files and page
 * renderings in several formats, and deleting records. Every operation builds a route template
 * under /database/code({database})/documentprocessing. It pairs placeholder names with IMessage
 * values in parallel arrays and hands both to the connection, which produces the typed result.
 * Each operation has a blocking method and a Task-returning twin that share the same route and
 * arguments. Download methods return BinaryData. Their ToFile companions check the destination
 * path, fetch the data, create a missing parent folder, copy the bytes to the file and dispose the
 * BinaryData.
 */
using LanvaLio.Messages;
using LanvaLio.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// The class keeps no state of its own beyond the connection, so its methods can be called in
    /// any order. What each call returns depends only on its arguments and on what the connection
    /// produces for them.
    /// </summary>
    internal sealed class DocumentProcessingService : IDocumentProcessingService
    {
        /// <summary>
        /// Set once by the constructor and used by every method. The constructor does not check it,
        /// so a null connection only shows up as a NullReferenceException on the first call.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection it is given rather than creating one. The class has no Dispose of
        /// its own, so whoever passes the connection in keeps charge of its lifetime.
        /// </summary>
        public DocumentProcessingService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Sends pData as a multipart POST to the collection route and returns the MCode from the
        /// reply. Both arrays are empty, so this method binds no placeholder, and {database} stays
        /// in the route text as written.
        /// </summary>
        public MCode Process(MDocumentProcessingCreateData pData)
        {
            return connection.SendPostMultipart<MCode>("/database/code({database})/documentprocessing",
                                                       new string[] { },
                                                       new IMessage[] { },
                                                       pData);
        }

        /// <summary>
        /// Issues the same request as Process but returns the connection's task without awaiting
        /// it, so no state machine is added here. Whether an error is thrown at the call or stored
        /// in the task is decided by SendPostMultipartAsync.
        /// </summary>
        public Task<MCode> ProcessAsync(MDocumentProcessingCreateData pData)
        {
            return connection.SendPostMultipartAsync<MCode>("/database/code({database})/documentprocessing",
                                                            new string[] { },
                                                            new IMessage[] { },
                                                            pData);
        }

        /// <summary>
        /// Sends a GET on the collection route with two arrays of name/value pairs. The first pair
        /// is empty, so no placeholder is bound. In the second pair, { "format", "criteria" } lines
        /// up by index with { MCode("shortinfo"), pCriteria }, so format goes with shortinfo and
        /// criteria goes with the caller's object. Reordering either array alone would pair a name
        /// with the wrong value.
        /// </summary>
        public IList<MDocumentProcessingShortInfo> SearchShortInfo(MDocumentProcessingSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MDocumentProcessingShortInfo>>("/database/code({database})/documentprocessing",
                                                                           new string[] { },
                                                                           new IMessage[] { },
                                                                           new string[] { "format", "criteria" },
                                                                           new IMessage[] { new MCode("shortinfo"), pCriteria });
        }

        /// <summary>
        /// Task-returning twin of SearchShortInfo with the same route and arrays. Change the two
        /// together so the blocking and async searches keep sending the same request.
        /// </summary>
        public Task<IList<MDocumentProcessingShortInfo>> SearchShortInfoAsync(MDocumentProcessingSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MDocumentProcessingShortInfo>>("/database/code({database})/documentprocessing",
                                                                                new string[] { },
                                                                                new IMessage[] { },
                                                                                new string[] { "format", "criteria" },
                                                                                new IMessage[] { new MCode("shortinfo"), pCriteria });
        }

        /// <summary>
        /// Binds the single placeholder documentProcessing to pDocumentProcessing through the first
        /// pair of arrays and sends format=shortinfo through the second. It differs from LoadInfo
        /// only in that format value and in the result type it asks the connection for.
        /// </summary>
        public MDocumentProcessingShortInfo LoadShortInfo(MCode pDocumentProcessing)
        {
            // Here the placeholder is spelled documentProcessing in both the template and the
            // names array, while the download, page and delete routes use documentprocessing. A
            // change to the spelling must be made in both places within the same method.
            return connection.SendGet<MDocumentProcessingShortInfo>("/database/code({database})/documentprocessing/code({documentProcessing})",
                                                                    new string[] { "documentProcessing" },
                                                                    new IMessage[] { pDocumentProcessing },
                                                                    new string[] { "format" },
                                                                    new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Async twin of LoadShortInfo. It returns the connection's task as is, with the same
        /// route, placeholder binding and format=shortinfo.
        /// </summary>
        public Task<MDocumentProcessingShortInfo> LoadShortInfoAsync(MCode pDocumentProcessing)
        {
            return connection.SendGetAsync<MDocumentProcessingShortInfo>("/database/code({database})/documentprocessing/code({documentProcessing})",
                                                                         new string[] { "documentProcessing" },
                                                                         new IMessage[] { pDocumentProcessing },
                                                                         new string[] { "format" },
                                                                         new IMessage[] { new MCode("shortinfo") });
        }

        /// <summary>
        /// Addresses the same record with the same route as LoadShortInfo, but sends format=info
        /// and asks for MDocumentProcessingInfo as the result type. The two methods share
        /// everything except those two points.
        /// </summary>
        public MDocumentProcessingInfo LoadInfo(MCode pDocumentProcessing)
        {
            return connection.SendGet<MDocumentProcessingInfo>("/database/code({database})/documentprocessing/code({documentProcessing})",
                                                               new string[] { "documentProcessing" },
                                                               new IMessage[] { pDocumentProcessing },
                                                               new string[] { "format" },
                                                               new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Async twin of LoadInfo. It returns the connection's task directly, with the same route,
        /// binding and format=info.
        /// </summary>
        public Task<MDocumentProcessingInfo> LoadInfoAsync(MCode pDocumentProcessing)
        {
            return connection.SendGetAsync<MDocumentProcessingInfo>("/database/code({database})/documentprocessing/code({documentProcessing})",
                                                                    new string[] { "documentProcessing" },
                                                                    new IMessage[] { pDocumentProcessing },
                                                                    new string[] { "format" },
                                                                    new IMessage[] { new MCode("info") });
        }

        /// <summary>
        /// Fetches one named file of a processing record. The $ prefix with doubled braces gives
        /// single literal braces, so {{documentprocessing}} becomes {documentprocessing} and
        /// nothing is interpolated here. By index, pDocumentprocessing binds to documentprocessing
        /// and pName binds to the {*name} segment, whose asterisk stays as written. The caller owns
        /// the returned BinaryData and disposes it, as DownloadToFile does with its using block.
        /// </summary>
        public BinaryData Download(MCode pDocumentprocessing, MString pName)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/file/{{*name}}",
                                                  new string[] { "documentprocessing", "name" },
                                                  new IMessage[] { pDocumentprocessing, pName },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Checks pDestinationFile before any request, so a null, empty or whitespace path such as
        /// " " throws ArgumentException without reaching the connection. Then it downloads the
        /// file, creates the parent folder if it is missing, and copies the bytes to the path.
        /// </summary>
        public void DownloadToFile(MCode pDocumentprocessing, MString pName, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The using block disposes the BinaryData after the copy. It is disposed even if
            // creating the folder or the copy throws, so a failed write does not keep the
            // downloaded data alive.
            using (var data = Download(pDocumentprocessing, pName))
            {
                // For example, C:\out\scans\a.pdf gives C:\out\scans, while a bare name such as
                // a.pdf gives an empty string and no folder is created. A relative folder such as
                // out in out\a.pdf is resolved against the process's current directory.
                string dir = Path.GetDirectoryName(pDestinationFile);
                // The folder is created only after the download has returned, so a request that
                // throws leaves no new folders behind. Directory.CreateDirectory also creates
                // every missing ancestor, so a nested path like C:\a\b\c needs no earlier steps.
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // The destination path is passed on unchanged. Whether an existing file at that
                // path is replaced or rejected is decided by CopyToUnmanagedFile.
                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of Download with the same literal route, and the same binding of the record
        /// code and name. The caller owns the BinaryData the task completes with.
        /// </summary>
        public Task<BinaryData> DownloadAsync(MCode pDocumentprocessing, MString pName)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/file/{{*name}}",
                                                       new string[] { "documentprocessing", "name" },
                                                       new IMessage[] { pDocumentprocessing, pName },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Because the method is async, the ArgumentException for a blank path is not thrown at the
        /// call. It is stored in the returned Task and only surfaces when the task is awaited or
        /// inspected.
        /// </summary>
        public async Task DownloadToFileAsync(MCode pDocumentprocessing, MString pName, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // Only the download is awaited. The folder check, folder creation and file copy after
            // it are synchronous calls, so the file write runs on the continuation thread until it
            // finishes.
            using (var data = await DownloadAsync(pDocumentprocessing, pName))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Adds a page level to the file route, so three placeholders are bound by index:
        /// documentprocessing to pDocumentprocessing, page to pPage and name to pName. Reordering
        /// one array without the other would put, for example, the page code in the record slot.
        /// </summary>
        public BinaryData DownloadPage(MCode pDocumentprocessing, MCode pPage, MString pName)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/file/{{*name}}",
                                                  new string[] { "documentprocessing", "page", "name" },
                                                  new IMessage[] { pDocumentprocessing, pPage, pName },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Runs the same steps as DownloadToFile (check the path, fetch, create the folder, copy,
        /// dispose), applied to the page-level file that DownloadPage returns.
        /// </summary>
        public void DownloadPageToFile(MCode pDocumentprocessing, MCode pPage, MString pName, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // If DownloadPage throws, the exception leaves the method before the using block
            // starts, so nothing needs disposing and no folder is created.
            using (var data = DownloadPage(pDocumentprocessing, pPage, pName))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPage with the same three-placeholder route, bound in the same
        /// index order.
        /// </summary>
        public Task<BinaryData> DownloadPageAsync(MCode pDocumentprocessing, MCode pPage, MString pName)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/file/{{*name}}",
                                                       new string[] { "documentprocessing", "page", "name" },
                                                       new IMessage[] { pDocumentprocessing, pPage, pName },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// As with the other async ToFile methods, a blank destination makes the returned Task
        /// fault with ArgumentException instead of throwing at the call. No request is sent in that
        /// case.
        /// </summary>
        public async Task DownloadPageToFileAsync(MCode pDocumentprocessing, MCode pPage, MString pName, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsync(pDocumentprocessing, pPage, pName))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Returns, as a list of MString, what the dlformat route gives for one page. Both
        /// second-pair arrays are empty, so only the two route placeholders are bound.
        /// </summary>
        public IList<MString> AvailablePageDownloadFormat(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<IList<MString>>("/database/code({database})/documentprocessing/code({documentprocessing})/page/code({page})/dlformat",
                                                      new string[] { "documentprocessing", "page" },
                                                      new IMessage[] { pDocumentprocessing, pPage },
                                                      new string[] { },
                                                      new IMessage[] { }
                                                     );
        }

        /// <summary>
        /// Async twin of AvailablePageDownloadFormat. It returns the connection's task directly,
        /// with the same route and two-placeholder binding.
        /// </summary>
        public Task<IList<MString>> AvailablePageDownloadFormatAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<IList<MString>>("/database/code({database})/documentprocessing/code({documentprocessing})/page/code({page})/dlformat",
                                                           new string[] { "documentprocessing", "page" },
                                                           new IMessage[] { pDocumentprocessing, pPage },
                                                           new string[] { },
                                                           new IMessage[] { }
                                                          );
        }

        /// <summary>
        /// Fetches the page from the tiffile route. Unlike DownloadPage it takes no name, so only
        /// documentprocessing and page are bound. The fixed-format page downloads after this one
        /// have the same two-placeholder shape and differ only in their last route segment.
        /// </summary>
        public BinaryData DownloadPageAsBitonalTiff(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/tiffile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Guards, downloads, creates the folder and copies the bytes in the same order as the
        /// other ToFile methods, using the tiffile result.
        /// </summary>
        public void DownloadPageAsBitonalTiffToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsBitonalTiff(pDocumentprocessing, pPage))
            {
                // If a file, rather than a folder, already has the parent path's name,
                // Directory.Exists returns false and Directory.CreateDirectory then throws
                // IOException. The using block still disposes the downloaded data.
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsBitonalTiff, sending the tiffile route with the same two
        /// bound placeholders.
        /// </summary>
        public Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/tiffile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// The path check comes before the await, so a blank destination faults the Task with no
        /// request sent. Otherwise it follows the blocking version step by step.
        /// </summary>
        public async Task DownloadPageAsBitonalTiffToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsBitonalTiffAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the pdffile route. It binds only the record and page codes, in
        /// that index order.
        /// </summary>
        public BinaryData DownloadPageAsPdf(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/pdffile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Same check-fetch-create-copy sequence as the other ToFile methods, applied to the
        /// pdffile bytes. The BinaryData is disposed whether or not the copy succeeds.
        /// </summary>
        public void DownloadPageAsPdfToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsPdf(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsPdf with the identical route and binding.
        /// </summary>
        public Task<BinaryData> DownloadPageAsPdfAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/pdffile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Awaits DownloadPageAsPdfAsync, then does the folder creation and copy synchronously,
        /// exactly as the blocking version does.
        /// </summary>
        public async Task DownloadPageAsPdfToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsPdfAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the jpgfile route. The segment is spelled jpgfile, not the Jpeg of
        /// the method name, so tracing requests means looking for jpgfile.
        /// </summary>
        public BinaryData DownloadPageAsJpeg(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/jpgfile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Writes the jpgfile bytes to pDestinationFile after the usual path check and
        /// parent-folder creation.
        /// </summary>
        public void DownloadPageAsJpegToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsJpeg(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsJpeg, using the same jpgfile route and the same two
        /// placeholders.
        /// </summary>
        public Task<BinaryData> DownloadPageAsJpegAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/jpgfile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Async version of DownloadPageAsJpegToFile. The path check faults the Task before any
        /// request, and the copy runs after the awaited download.
        /// </summary>
        public async Task DownloadPageAsJpegToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsJpegAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the pngfile route, binding documentprocessing and page by index.
        /// </summary>
        public BinaryData DownloadPageAsPng(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/pngfile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Applies the standard ToFile steps to the pngfile result. A bare file name such as
        /// page.png creates no folder.
        /// </summary>
        public void DownloadPageAsPngToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsPng(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsPng with the same pngfile route.
        /// </summary>
        public Task<BinaryData> DownloadPageAsPngAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/pngfile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Awaits the pngfile download, then creates the folder and copies synchronously. The
        /// BinaryData is disposed on leaving the using block.
        /// </summary>
        public async Task DownloadPageAsPngToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsPngAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the ijsonfile route. The result is still returned as BinaryData,
        /// like every other download here, and the bytes are not parsed in this class.
        /// </summary>
        public BinaryData DownloadPageAsIRecoJson(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/ijsonfile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Writes the ijsonfile bytes unchanged to pDestinationFile, with the same path check,
        /// folder creation and disposal as the other ToFile methods.
        /// </summary>
        public void DownloadPageAsIRecoJsonToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsIRecoJson(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsIRecoJson, sending the ijsonfile route with the record and
        /// page codes.
        /// </summary>
        public Task<BinaryData> DownloadPageAsIRecoJsonAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/ijsonfile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Async form of DownloadPageAsIRecoJsonToFile. A blank path faults the Task, and otherwise
        /// the await is followed by a synchronous folder creation and copy.
        /// </summary>
        public async Task DownloadPageAsIRecoJsonToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsIRecoJsonAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the ibinfile route, binding only the record and page codes. It is
        /// the binary counterpart in route naming to ijsonfile, and the bytes are passed back as
        /// they are.
        /// </summary>
        public BinaryData DownloadPageAsIRecoBin(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/ibinfile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Same guard, fetch, folder creation and copy as the other ToFile methods, using the
        /// ibinfile result.
        /// </summary>
        public void DownloadPageAsIRecoBinToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsIRecoBin(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsIRecoBin with the identical ibinfile route.
        /// </summary>
        public Task<BinaryData> DownloadPageAsIRecoBinAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/ibinfile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Awaits the ibinfile download and then writes it the same way the blocking version does.
        /// </summary>
        public async Task DownloadPageAsIRecoBinToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsIRecoBinAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the doctextfile route. As with the other downloads, the result is
        /// raw BinaryData and no text decoding happens here.
        /// </summary>
        public BinaryData DownloadPageAsDocText(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/doctextfile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Writes the doctextfile bytes to disk unchanged after the usual checks. Because there is
        /// no decoding step, the file keeps whatever encoding the server sent.
        /// </summary>
        public void DownloadPageAsDocTextToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageAsDocText(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageAsDocText, sending the doctextfile route with the same
        /// binding.
        /// </summary>
        public Task<BinaryData> DownloadPageAsDocTextAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/doctextfile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Async form of DownloadPageAsDocTextToFile, ordered as path check, awaited download,
        /// folder creation, copy, then dispose.
        /// </summary>
        public async Task DownloadPageAsDocTextToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageAsDocTextAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Fetches the page from the imagefile route. Unlike DownloadPageAsPng or
        /// DownloadPageAsJpeg, the method names no format, so the bytes are returned in whatever
        /// form that route produces.
        /// </summary>
        public BinaryData DownloadPageImage(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGet<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/imagefile",
                                                  new string[] { "documentprocessing", "page" },
                                                  new IMessage[] { pDocumentprocessing, pPage },
                                                  new string[] { },
                                                  new IMessage[] { }
                                                 );
        }

        /// <summary>
        /// Writes the imagefile bytes to pDestinationFile. The caller chooses the file name and
        /// extension, because nothing here inspects the content.
        /// </summary>
        public void DownloadPageImageToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = DownloadPageImage(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Async twin of DownloadPageImage with the same imagefile route and two bound
        /// placeholders.
        /// </summary>
        public Task<BinaryData> DownloadPageImageAsync(MCode pDocumentprocessing, MCode pPage)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/documentprocessing/code({{documentprocessing}})/page/code({{page}})/imagefile",
                                                       new string[] { "documentprocessing", "page" },
                                                       new IMessage[] { pDocumentprocessing, pPage },
                                                       new string[] { },
                                                       new IMessage[] { }
                                                      );
        }

        /// <summary>
        /// Async form of DownloadPageImageToFile. A blank path faults the Task with no request
        /// sent, and the folder creation and copy run after the await.
        /// </summary>
        public async Task DownloadPageImageToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            using (var data = await DownloadPageImageAsync(pDocumentprocessing, pPage))
            {
                string dir = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Sends a DELETE for one record, bound through the lowercase documentprocessing
        /// placeholder. The object result asked of the connection is discarded, so failure can only
        /// reach the caller as an exception from SendDelete.
        /// </summary>
        public void Delete(MCode pDocumentprocessing)
        {
            connection.SendDelete<object>("/database/code({database})/documentprocessing/code({documentprocessing})",
                                          new string[] { "documentprocessing" },
                                          new IMessage[] { pDocumentprocessing });
        }

        /// <summary>
        /// Returns the connection's Task&lt;object&gt; typed as a plain Task. Callers can await
        /// completion and see faults, but they cannot reach the discarded result.
        /// </summary>
        public Task DeleteAsync(MCode pDocumentprocessing)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/documentprocessing/code({documentprocessing})",
                                                      new string[] { "documentprocessing" },
                                                      new IMessage[] { pDocumentprocessing });
        }
    }
}
