using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
  /// <summary>
  /// <para>This service implements endpoints for Batch processing or IEngine data management </para>
  /// </summary>
  internal sealed class BatchProcessingService : IBatchProcessingService
  {
    /// <summary>
    /// This service connection
    /// </summary>
    private readonly IConnection connection;

    /// <summary>
    /// Service constructor given a connection as parameter
    /// </summary>
    /// <param name="pConnection"></param>
    public BatchProcessingService(IConnection pConnection)
    {
      // The connection is stored as given and is not checked for null here, so a null connection
      // surfaces only on the first request made through it.
      connection = pConnection;
    }
    #region Batchprocessing/

    /// <summary>
    /// <para>Create a new batch given its creation properties including its documents and pages if any</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public MCode StartCreateBatch(MSIBatchCreateData pBatch)
    {
      // The name and value arrays are empty because this route binds nothing itself. The
      // {database} placeholder has no entry in any names array in this class.
      return connection.SendPost<MCode>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], pBatch);
    }
    /// <summary>
    /// <para>Create a new batch given its creation properties including its documents and pages if any</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public Task<MCode> StartCreateBatchAsync(MSIBatchCreateData pBatch)
    {
      // This returns the connection's task directly instead of awaiting it. Any failure therefore
      // surfaces when the caller awaits the task.
      return connection.SendPostAsync<MCode>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], pBatch);
    }
    /// <summary>
    /// <para>Count batches for a given search criteria</para>
    /// </summary>
    /// <param name="pCriteria"></param>
    public MInteger CountBatch(MSIBatchSearchCriteria pCriteria)
    {
      // Count, short-info search and the batch list all share this one route. Only the "format"
      // query value ("count" or "shortinfo") selects what comes back, so changing that code string
      // changes the result type the server sends. The names array and the values array pair by
      // index: "format" goes with the MCode and "criteria" with pCriteria.
      return connection.SendGet<MInteger>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
    }
    /// <summary>
    /// <para>Count batches for a given search criteria</para>
    /// </summary>
    /// <param name="pCriteria"></param>
    public Task<MInteger> CountBatchAsync(MSIBatchSearchCriteria pCriteria)
    {
      // This mirrors CountBatch. The query names and values must stay in the same order as in the
      // synchronous call, or the format code and the criteria are sent under each other's names.
      return connection.SendGetAsync<MInteger>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
    }
    /// <summary>
    /// <para>Search batches for a given search criteria</para>
    /// </summary>
    /// <param name="pCriteria"></param>
    public IList<MSIBatchShortInfo> SearchBatchShortInfo(MSIBatchSearchCriteria pCriteria)
    {
      // This is the same route as CountBatch with "shortinfo" in place of "count". The result is
      // deserialized as a list of MSIBatchShortInfo, so the format code and the generic type must
      // change together.
      return connection.SendGet<IList<MSIBatchShortInfo>>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }
    /// <summary>
    /// <para>Search batches for a given search criteria</para>
    /// </summary>
    /// <param name="pCriteria"></param>
    public Task<IList<MSIBatchShortInfo>> SearchBatchShortInfoAsync(MSIBatchSearchCriteria pCriteria)
    {
      // The "format" and "criteria" pairing follows SearchBatchShortInfo. Keep both arrays the
      // same length and order.
      return connection.SendGetAsync<IList<MSIBatchShortInfo>>("/database/code({database})/batchprocessing", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("shortinfo"), pCriteria });
    }
    /// <summary>
    /// <para>Get short informations about a batch</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public MSIBatchShortInfo LoadBatchShortInfo(MCode pBatch)
    {
      // The path placeholder here is named "batch", while the update, commit and delete routes use
      // "batchprocessing". The names array entry must match the spelling inside the braces of this
      // particular route.
      return connection.SendGet<MSIBatchShortInfo>("/database/code({database})/batchprocessing/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get short informations about a batch</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public Task<MSIBatchShortInfo> LoadBatchShortInfoAsync(MCode pBatch)
    {
      // "shortinfo" is passed as the format, as in LoadBatchShortInfo. Using "info" here instead
      // would make the server answer with a shape other than MSIBatchShortInfo.
      return connection.SendGetAsync<MSIBatchShortInfo>("/database/code({database})/batchprocessing/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get informations about a batch</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public MSIBatchInfo LoadBatchInfo(MCode pBatch)
    {
      // This uses the same route as LoadBatchShortInfo. Only the format code "info" differs, and
      // it must agree with the MSIBatchInfo result type.
      return connection.SendGet<MSIBatchInfo>("/database/code({database})/batchprocessing/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Get informations about a batch</para>
    /// </summary>
    /// <param name="pBatch"></param>
    public Task<MSIBatchInfo> LoadBatchInfoAsync(MCode pBatch)
    {
      // Async twin of LoadBatchInfo. The placeholder is "batch" here too, not "batchprocessing".
      return connection.SendGetAsync<MSIBatchInfo>("/database/code({database})/batchprocessing/code({batch})", new string[] { "batch" }, new IMessage[] { pBatch }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Extracts original submitted document file from a batch</para>
    /// </summary>
    /// <param name="pDocument"></param>
    public BinaryData DownloadDocumentDirectly(MCode pDocument)
    {
      // The document is addressed by its code alone, with no batch or unit in the path. The caller
      // owns the returned BinaryData and must dispose it.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/document/code({document})/file", new string[] { "document" }, new IMessage[] { pDocument }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Extracts original submitted document file from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadDocumentDirectlyToFile(MCode pDocument, string pDestinationFile)
    {
      // The destination is validated before any request is sent, so a blank or whitespace-only
      // name never triggers a download. A null name is rejected by the same check.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The using block disposes the downloaded data even when directory creation or the copy
      // throws.
      using (BinaryData binaryData = DownloadDocumentDirectly(pDocument))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Path.GetDirectoryName returns an empty string for a bare file name such as "a.pdf", so
        // the file then lands in the current directory and no folder is created. For "out/x/a.pdf"
        // it returns "out/x", and CreateDirectory builds both levels in one call.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts original submitted document file from a batch</para>
    /// </summary>
    /// <param name="pDocument"></param>
    public Task<BinaryData> DownloadDocumentDirectlyAsync(MCode pDocument)
    {
      // Returned without awaiting. The caller owns the BinaryData in the completed task.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/document/code({document})/file", new string[] { "document" }, new IMessage[] { pDocument }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Extracts original submitted document file from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadDocumentDirectlyToFileAsync(MCode pDocument, string pDestinationFile)
    {
      // Because this method is async, the ArgumentException is stored in the returned task rather
      // than thrown at the call. It appears only when the task is awaited.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The await sits inside the using, so the data is disposed only after the copy to disk has
      // finished.
      using (BinaryData binaryData = await DownloadDocumentDirectlyAsync(pDocument))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The directory is created only after the download has succeeded, so a failed request
        // leaves no empty folder behind.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts a result file of a document from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pName">Request document's exported file name, in this case stored within the returned data archive</param>
    public BinaryData DownloadDocumentResult(MCode pDocument, MString pName)
    {
      // pName is sent as the "name" query value. It selects which result file the server returns
      // for this document.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/document/code({document})/resultfile", new string[] { "document" }, new IMessage[] { pDocument }, new string[] { "name" }, new IMessage[] { pName });
    }
    /// <summary>
    /// <para>Extracts a result file of a document from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pName">Request document's exported file name, in this case stored within the returned data archive</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadDocumentResultToFile(MCode pDocument, MString pName, string pDestinationFile)
    {
      // The check runs before DownloadDocumentResult, so no result is fetched for an unusable
      // destination.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Disposal covers the failure paths of CreateDirectory and CopyToUnmanagedFile as well as
      // the normal path.
      using (BinaryData binaryData = DownloadDocumentResult(pDocument, pName))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // An empty directory part, as in a bare file name, skips creation, and the file is written
        // relative to the current directory.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts a result file of a document from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pName">Request document's exported file name, in this case stored within the returned data archive</param>
    public Task<BinaryData> DownloadDocumentResultAsync(MCode pDocument, MString pName)
    {
      // Same route and query pairing as DownloadDocumentResult. Keep "name" and pName at the same
      // index.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/document/code({document})/resultfile", new string[] { "document" }, new IMessage[] { pDocument }, new string[] { "name" }, new IMessage[] { pName });
    }
    /// <summary>
    /// <para>Extracts a result file of a document from a batch</para>
    /// </summary>
    /// <param name="pDocument">File name of the document within the batch</param>
    /// <param name="pName">Request document's exported file name, in this case stored within the returned data archive</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadDocumentResultToFileAsync(MCode pDocument, MString pName, string pDestinationFile)
    {
      // Like the other async variants, an invalid destination faults the returned task rather than
      // throwing at the call.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The data must stay undisposed until the copy completes, which is why the await is inside
      // the using.
      using (BinaryData binaryData = await DownloadDocumentResultAsync(pDocument, pName))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Directory.Exists is checked first so that an existing folder is left untouched.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>A helper WebService method that gives a list of supported extracted files for download</para>
    /// </summary>
    /// <param name="pPage"></param>
    public IList<MString> AvailablePageDownloadFormat(MCode pPage)
    {
      // The page is addressed by its code alone. The returned list names formats, and this method
      // does not check them against the fixed Download* methods below.
      return connection.SendGet<IList<MString>>("/database/code({database})/batchprocessing/page/code({page})/dlformat", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>A helper WebService method that gives a list of supported extracted files for download</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<IList<MString>> AvailablePageDownloadFormatAsync(MCode pPage)
    {
      // Async twin of AvailablePageDownloadFormat, sharing the same "dlformat" route.
      return connection.SendGetAsync<IList<MString>>("/database/code({database})/batchprocessing/page/code({page})/dlformat", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Extracts bitonal TIFF image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsBitonalTiff(MCode pPage)
    {
      // The "tiffile" route segment alone decides the returned format. Every page download here
      // differs only in that segment.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/tiffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract bitonal TIFF image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsBitonalTiffToFile(MCode pPage, string pDestinationFile)
    {
      // Validated before DownloadPageAsBitonalTiff runs, so no TIFF is fetched for a blank
      // destination.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The using releases the TIFF data whether or not the write succeeds.
      using (BinaryData binaryData = DownloadPageAsBitonalTiff(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The folder is created only once the TIFF has arrived. A bare file name writes to the
        // current directory.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts bitonal TIFF image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pPage)
    {
      // Same "tiffile" route as the synchronous call. The task is passed straight through.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/tiffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract bitonal TIFF image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsBitonalTiffToFileAsync(MCode pPage, string pDestinationFile)
    {
      // The exception is stored on the returned task because the method is async.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The awaited data is written before the using disposes it.
      using (BinaryData binaryData = await DownloadPageAsBitonalTiffAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The condition skips creation both for an empty directory part and for a folder that
        // already exists.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts PDF file from pages of a batch or an IEngine</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsPdf(MCode pPage)
    {
      // The "pdffile" segment selects PDF output for a single page code.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/pdffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract PDF file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsPdfToFile(MCode pPage, string pDestinationFile)
    {
      // Blank or whitespace-only destinations are rejected before any network call.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Disposal is guaranteed even if the PDF write fails.
      using (BinaryData binaryData = DownloadPageAsPdf(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Missing intermediate folders are all created by a single CreateDirectory call.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts PDF file from pages of a batch or an IEngine</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsPdfAsync(MCode pPage)
    {
      // Same route as DownloadPageAsPdf, returned without awaiting.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/pdffile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract PDF file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsPdfToFileAsync(MCode pPage, string pDestinationFile)
    {
      // Surfaces through the task, not synchronously, since the method is async.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The copy finishes before the using ends, so the PDF data is still valid while it is
      // written.
      using (BinaryData binaryData = await DownloadPageAsPdfAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The folder is created after the download and before the write.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts JPEG image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsJpeg(MCode pPage)
    {
      // The "jpgfile" segment selects JPEG output. The destination extension is never checked
      // against it.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/jpgfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract JPEG image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsJpegToFile(MCode pPage, string pDestinationFile)
    {
      // Rejects blank destinations before the JPEG is requested.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Releases the JPEG data on every exit path.
      using (BinaryData binaryData = DownloadPageAsJpeg(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // For "img/p1.jpg" the directory part is "img". For "p1.jpg" it is empty and creation is
        // skipped.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts JPEG image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsJpegAsync(MCode pPage)
    {
      // Async twin on the "jpgfile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/jpgfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract JPEG image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsJpegToFileAsync(MCode pPage, string pDestinationFile)
    {
      // The argument error is delivered through the returned task.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The await inside the using keeps the JPEG data alive until it has been copied.
      using (BinaryData binaryData = await DownloadPageAsJpegAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Runs only after a successful download, so failures create no folders.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts PNG image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsPng(MCode pPage)
    {
      // The "pngfile" segment selects PNG output.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/pngfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract PNG image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsPngToFile(MCode pPage, string pDestinationFile)
    {
      // Rejects blank destinations before requesting the PNG.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Disposal happens even when the write throws.
      using (BinaryData binaryData = DownloadPageAsPng(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // An existing directory is left as is, and a missing one is created with any parents.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts PNG image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsPngAsync(MCode pPage)
    {
      // Async twin on the "pngfile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/pngfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract PNG image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsPngToFileAsync(MCode pPage, string pDestinationFile)
    {
      // Faults the task rather than throwing at the call site.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The PNG data is disposed only after CopyToUnmanagedFile returns.
      using (BinaryData binaryData = await DownloadPageAsPngAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Same directory rule as the synchronous variant.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco JSON source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsIRecoJson(MCode pPage)
    {
      // The "ijsonfile" segment is requested. The bytes come back as BinaryData and are not parsed
      // as JSON here.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/ijsonfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco JSON source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsIRecoJsonToFile(MCode pPage, string pDestinationFile)
    {
      // Validated before the request is made.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The using covers failures in the write.
      using (BinaryData binaryData = DownloadPageAsIRecoJson(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // A bare file name skips directory creation.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco JSON source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsIRecoJsonAsync(MCode pPage)
    {
      // Async twin on the "ijsonfile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/ijsonfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco JSON source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsIRecoJsonToFileAsync(MCode pPage, string pDestinationFile)
    {
      // The error is carried by the returned task.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The await sits inside the using so the data outlives the copy.
      using (BinaryData binaryData = await DownloadPageAsIRecoJsonAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Creates the folder only after the data has arrived.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco Bin source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsIRecoBin(MCode pPage)
    {
      // The "ibinfile" segment is requested, and its contents are handled as opaque bytes.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/ibinfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco Bin source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsIRecoBinToFile(MCode pPage, string pDestinationFile)
    {
      // Validated before the request is made.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Released on every exit path.
      using (BinaryData binaryData = DownloadPageAsIRecoBin(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Same directory handling as the other downloads.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco Bin source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsIRecoBinAsync(MCode pPage)
    {
      // Async twin on the "ibinfile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/ibinfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco Bin source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsIRecoBinToFileAsync(MCode pPage, string pDestinationFile)
    {
      // Faults the returned task on a blank destination.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The copy completes before disposal.
      using (BinaryData binaryData = await DownloadPageAsIRecoBinAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // No folder is created when the directory part is empty.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco textual OCR source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageAsDocText(MCode pPage)
    {
      // The "doctextfile" segment is requested. The text arrives as raw bytes with no decoding
      // applied here.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/doctextfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco textual OCR source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageAsDocTextToFile(MCode pPage, string pDestinationFile)
    {
      // Validated before the request is made.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Released even if the write throws.
      using (BinaryData binaryData = DownloadPageAsDocText(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The folder is created only when one is named and missing.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts iReco textual OCR source file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsDocTextAsync(MCode pPage)
    {
      // Async twin on the "doctextfile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/doctextfile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract iReco textual OCR source file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageAsDocTextToFileAsync(MCode pPage, string pDestinationFile)
    {
      // Async, so the argument error travels in the task.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The await inside the using keeps the text data valid for the copy.
      using (BinaryData binaryData = await DownloadPageAsDocTextAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Same directory rule as above.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts original submitted image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public BinaryData DownloadPageImage(MCode pPage)
    {
      // The "imagefile" segment returns the image as originally submitted for this page, not a
      // converted rendering.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/imagefile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract original submitted image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageImageToFile(MCode pPage, string pDestinationFile)
    {
      // Validated before the request is made.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Released on every exit path.
      using (BinaryData binaryData = DownloadPageImage(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // A bare file name writes to the current directory.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Extracts original submitted image file from a batch page</para>
    /// </summary>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageImageAsync(MCode pPage)
    {
      // Async twin on the "imagefile" route.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/page/code({page})/imagefile", new string[] { "page" }, new IMessage[] { pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Convenient method to extract original submitted image file from a batch page into a file</para>
    /// </summary>
    /// <param name="pPage">Batch document page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageImageToFileAsync(MCode pPage, string pDestinationFile)
    {
      // Faults the task rather than throwing synchronously.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The image is written before the using disposes it.
      using (BinaryData binaryData = await DownloadPageImageAsync(pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Directory creation follows the successful download.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Update a batch information</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pData"></param>
    public void UpdateBatch(MCode pBatchprocessing, MSIBatchUpdateData pData)
    {
      // The response is typed as object and discarded, so callers learn of failure only through
      // exceptions raised by the connection.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, pData);
    }
    /// <summary>
    /// <para>Update a batch information</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pData"></param>
    public Task UpdateBatchAsync(MCode pBatchprocessing, MSIBatchUpdateData pData)
    {
      // Async twin of UpdateBatch. The placeholder here is "batchprocessing", unlike the "batch"
      // used by the load routes.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, pData);
    }
    /// <summary>
    /// <para>Commit a processed batch state to reflect it within the V2 database so that products like GEDcare, the EGG or the ACRE can see its pages</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public void CommitBatch(MCode pBatchprocessing)
    {
      // The request body is null because the route itself names the action. Only the batch code is
      // bound.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/commit", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Commit a processed batch state to reflect it within the V2 database so that products like GEDcare, the EGG or the ACRE can see its pages</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public Task CommitBatchAsync(MCode pBatchprocessing)
    {
      // Null body, as in CommitBatch. The action is selected by the "/commit" suffix.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/commit", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Rollback a processed batch state to go back the state it had when processing was started</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public void RollbackBatch(MCode pBatchprocessing)
    {
      // Null body. The "/rollback" suffix is the only thing that distinguishes this call from
      // commit, retry and cancel.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/rollback", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Rollback a processed batch state to go back the state it had when processing was started</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public Task RollbackBatchAsync(MCode pBatchprocessing)
    {
      // Async twin of RollbackBatch, returned without awaiting.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/rollback", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Restart and rebuild all batch metadata (unit and  document statistics, strongword, words computation ...)</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public void RetryBatch(MCode pBatchprocessing)
    {
      // Null body on the "/retry" route. The result is discarded.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/retry", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Restart and rebuild all batch metadata (unit and  document statistics, strongword, words computation ...)</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public Task RetryBatchAsync(MCode pBatchprocessing)
    {
      // Async twin of RetryBatch.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/retry", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Cancel a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public void CancelBatch(MCode pBatchprocessing)
    {
      // Null body on the "/cancel" route.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/cancel", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Cancel a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public Task CancelBatchAsync(MCode pBatchprocessing)
    {
      // Async twin of CancelBatch.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/cancel", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, null);
    }
    /// <summary>
    /// <para>Delete a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public void DeleteBatch(MCode pBatchprocessing)
    {
      // Uses DELETE on the same path that UpdateBatch POSTs to. Only the HTTP verb separates
      // deleting a batch from updating it.
      connection.SendDelete<object>("/database/code({database})/batchprocessing/code({batchprocessing})", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing });
    }
    /// <summary>
    /// <para>Delete a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    public Task DeleteBatchAsync(MCode pBatchprocessing)
    {
      // Async twin of DeleteBatch, with a DELETE on the batch path.
      return connection.SendDeleteAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing });
    }
    #endregion


    #region Batchprocessing/{batchprocessing}/unit/

    /// <summary>
    /// <para>Add a new unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public MCode AddUnit(MCode pBatchprocessing, MSIUnitCreateData pUnit)
    {
      // Returns the new unit's code. Keep it, because every later unit, document and page call
      // needs it in the path.
      return connection.SendPost<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, pUnit);
    }
    /// <summary>
    /// <para>Add a new unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public Task<MCode> AddUnitAsync(MCode pBatchprocessing, MSIUnitCreateData pUnit)
    {
      // Async twin of AddUnit. The returned code is needed for any follow-up calls.
      return connection.SendPostAsync<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit", new string[] { "batchprocessing" }, new IMessage[] { pBatchprocessing }, pUnit);
    }
    /// <summary>
    /// <para>Get short informations of a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public MSIUnitShortInfo LoadUnitShortInfo(MCode pBatchprocessing, MCode pUnit)
    {
      // Two placeholders are bound, and the names and values must stay in path order:
      // batchprocessing, then unit.
      return connection.SendGet<MSIUnitShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get short informations of a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public Task<MSIUnitShortInfo> LoadUnitShortInfoAsync(MCode pBatchprocessing, MCode pUnit)
    {
      // The "shortinfo" format must agree with the MSIUnitShortInfo result type.
      return connection.SendGetAsync<MSIUnitShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get informations of a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public MSIUnitInfo LoadUnitInfo(MCode pBatchprocessing, MCode pUnit)
    {
      // This shares its route with LoadUnitShortInfo. The "info" code selects MSIUnitInfo.
      return connection.SendGet<MSIUnitInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Get informations of a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public Task<MSIUnitInfo> LoadUnitInfoAsync(MCode pBatchprocessing, MCode pUnit)
    {
      // Async twin of LoadUnitInfo.
      return connection.SendGetAsync<MSIUnitInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Update unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pData"></param>
    public void UpdateUnit(MCode pBatchprocessing, MCode pUnit, MSIUnitUpdateData pData)
    {
      // POST on the unit path updates it, while DELETE on the same path removes it. The response
      // is discarded.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, pData);
    }
    /// <summary>
    /// <para>Update unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pData"></param>
    public Task UpdateUnitAsync(MCode pBatchprocessing, MCode pUnit, MSIUnitUpdateData pData)
    {
      // Async twin of UpdateUnit.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, pData);
    }
    /// <summary>
    /// <para>Delete a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public void DeleteUnit(MCode pBatchprocessing, MCode pUnit)
    {
      // DELETE on the unit path. Keep the two placeholder values in path order.
      connection.SendDelete<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit });
    }
    /// <summary>
    /// <para>Delete a unit within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    public Task DeleteUnitAsync(MCode pBatchprocessing, MCode pUnit)
    {
      // Async twin of DeleteUnit.
      return connection.SendDeleteAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit });
    }
    #endregion


    #region Batchprocessing/{batchprocessing}/unit/{unit}/document/

    /// <summary>
    /// <para>Add a new document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public MCode AddDocument(MCode pBatchprocessing, MCode pUnit, MSIDocumentCreateData pDocument)
    {
      // Returns the new document's code, which the upload, download and page calls below require.
      return connection.SendPost<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, pDocument);
    }
    /// <summary>
    /// <para>Add a new document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public Task<MCode> AddDocumentAsync(MCode pBatchprocessing, MCode pUnit, MSIDocumentCreateData pDocument)
    {
      // Async twin of AddDocument.
      return connection.SendPostAsync<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document", new string[] { "batchprocessing", "unit" }, new IMessage[] { pBatchprocessing, pUnit }, pDocument);
    }
    /// <summary>
    /// <para>Get short informations of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public MSIDocumentShortInfo LoadDocumentShortInfo(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // Three placeholders are bound in path order: batchprocessing, unit, document.
      return connection.SendGet<MSIDocumentShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get short informations of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public Task<MSIDocumentShortInfo> LoadDocumentShortInfoAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // The format "shortinfo" goes with MSIDocumentShortInfo.
      return connection.SendGetAsync<MSIDocumentShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get informations of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public MSIDocumentInfo LoadDocumentInfo(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // "info" selects MSIDocumentInfo on the same route.
      return connection.SendGet<MSIDocumentInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Get informations of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public Task<MSIDocumentInfo> LoadDocumentInfoAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // Async twin of LoadDocumentInfo.
      return connection.SendGetAsync<MSIDocumentInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Uploads a new batch document file</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pDataToUpload"></param>
    public void UploadDocument(MCode pBatchprocessing, MCode pUnit, MCode pDocument, BinaryData pDataToUpload)
    {
      // The file goes up as a PUT on "/file", while the metadata update POSTs to the document path
      // without that suffix. The caller keeps ownership of pDataToUpload.
      connection.SendPutFile<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/file", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pDataToUpload);
    }
    /// <summary>
    /// <para>Uploads a new batch document file</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pFileToUpload">File name to upload</param>
    public void UploadDocumentFromFile(MCode pBatchprocessing, MCode pUnit, MCode pDocument, string pFileToUpload)
    {
      // A blank name is rejected before the file system is touched.
      if (string.IsNullOrWhiteSpace(pFileToUpload)) throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
      // The existence check gives a FileNotFoundException that carries the path, before BinaryData
      // opens the file.
      if (!File.Exists(pFileToUpload)) throw new FileNotFoundException("File to upload not found", pFileToUpload);
      // Opens the file and sends request
      using (BinaryData binaryData = new BinaryData(pFileToUpload, false))
        UploadDocument(pBatchprocessing, pUnit, pDocument, binaryData);
    }
    /// <summary>
    /// <para>Uploads a new batch document file</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pDataToUpload"></param>
    public Task UploadDocumentAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, BinaryData pDataToUpload)
    {
      // Returned without awaiting. The caller must keep pDataToUpload undisposed until the task
      // completes.
      return connection.SendPutFileAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/file", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pDataToUpload);
    }
    /// <summary>
    /// <para>Uploads a new batch document file</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pFileToUpload">File name to upload</param>
    public async Task UploadDocumentFromFileAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, string pFileToUpload)
    {
      // Because the method is async, both argument checks fault the returned task instead of
      // throwing at the call.
      if (string.IsNullOrWhiteSpace(pFileToUpload)) throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
      if (!File.Exists(pFileToUpload)) throw new FileNotFoundException("File to upload not found", pFileToUpload);
      // Opens the file and sends request
      using (BinaryData bd = new BinaryData(pFileToUpload, false))
        await UploadDocumentAsync(pBatchprocessing, pUnit, pDocument, bd);
    }
    /// <summary>
    /// <para>Downloads original uploaded document file</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public BinaryData DownloadDocument(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // Reads the "/file" route that UploadDocument writes to. The caller disposes the result.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/file", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Downloads original uploaded document file</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadDocumentToFile(MCode pBatchprocessing, MCode pUnit, MCode pDocument, string pDestinationFile)
    {
      // Validated before the document is requested.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Released even if the write fails.
      using (BinaryData binaryData = DownloadDocument(pBatchprocessing, pUnit, pDocument))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // A bare file name writes to the current directory.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Downloads original uploaded document file</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public Task<BinaryData> DownloadDocumentAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // Async twin of DownloadDocument.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/file", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Downloads original uploaded document file</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadDocumentToFileAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, string pDestinationFile)
    {
      // Async, so the argument error is carried by the task.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The await inside the using keeps the data valid until it has been copied.
      using (BinaryData binaryData = await DownloadDocumentAsync(pBatchprocessing, pUnit, pDocument))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The folder is created after a successful download only.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Update document within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pData"></param>
    public void UpdateDocument(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData)
    {
      // POST of the update data to the document path, without the "/file" suffix that the upload
      // uses.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pData);
    }
    /// <summary>
    /// <para>Update document within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pData"></param>
    public Task UpdateDocumentAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData)
    {
      // Async twin of UpdateDocument.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pData);
    }
    /// <summary>
    /// <para>Delete a document within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public void DeleteDocument(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // DELETE on the document path, with three placeholders bound in path order.
      connection.SendDelete<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument });
    }
    /// <summary>
    /// <para>Delete a document within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    public Task DeleteDocumentAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument)
    {
      // Async twin of DeleteDocument.
      return connection.SendDeleteAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument });
    }
    #endregion


    #region Batchprocessing/{batchprocessing}/unit/{unit}/document/{document}/page/

    /// <summary>
    /// <para>Add a new page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public MCode AddPage(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MSIPageCreateData pPage)
    {
      // Returns the new page's code, which the page upload, download, update and delete calls
      // need.
      return connection.SendPost<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pPage);
    }
    /// <summary>
    /// <para>Add a new page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public Task<MCode> AddPageAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MSIPageCreateData pPage)
    {
      // Async twin of AddPage.
      return connection.SendPostAsync<MCode>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page", new string[] { "batchprocessing", "unit", "document" }, new IMessage[] { pBatchprocessing, pUnit, pDocument }, pPage);
    }
    /// <summary>
    /// <para>Get short informations of a page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public MSIPageShortInfo LoadPageShortInfo(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // Four placeholders are bound, in path order: batchprocessing, unit, document, page.
      return connection.SendGet<MSIPageShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get short informations of a page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public Task<MSIPageShortInfo> LoadPageShortInfoAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // "shortinfo" goes with MSIPageShortInfo.
      return connection.SendGetAsync<MSIPageShortInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("shortinfo") });
    }
    /// <summary>
    /// <para>Get informations of a page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public MSIPageInfo LoadPageInfo(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // "info" selects MSIPageInfo on the same route.
      return connection.SendGet<MSIPageInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Get informations of a page of a document within a unit</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public Task<MSIPageInfo> LoadPageInfoAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // Async twin of LoadPageInfo.
      return connection.SendGetAsync<MSIPageInfo>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[] { "format" }, new IMessage[] { new MCode("info") });
    }
    /// <summary>
    /// <para>Uploads a new page file with a specific type</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    /// <param name="pDataToUpload"></param>
    public void UploadPage(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload)
    {
      // PUT on the page "/file" route. The caller owns pDataToUpload.
      connection.SendPutFile<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, pDataToUpload);
    }
    /// <summary>
    /// <para>Uploads a new page file with a specific type</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pPage">Page identifier</param>
    /// <param name="pFileToUpload">File name to upload</param>
    public void UploadPageFromFile(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload)
    {
      // A blank name is rejected before any file access.
      if (string.IsNullOrWhiteSpace(pFileToUpload)) throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
      // Missing files are reported with their path before BinaryData tries to open them.
      if (!File.Exists(pFileToUpload)) throw new FileNotFoundException("File to upload not found", pFileToUpload);
      // Opens the file and sends request
      using (BinaryData binaryData = new BinaryData(pFileToUpload, false))
        UploadPage(pBatchprocessing, pUnit, pDocument, pPage, binaryData);
    }
    /// <summary>
    /// <para>Uploads a new page file with a specific type</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    /// <param name="pDataToUpload"></param>
    public Task UploadPageAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload)
    {
      // Returned without awaiting. pDataToUpload must outlive the task.
      return connection.SendPutFileAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, pDataToUpload);
    }
    /// <summary>
    /// <para>Uploads a new page file with a specific type</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pPage">Page identifier</param>
    /// <param name="pFileToUpload">File name to upload</param>
    public async Task UploadPageFromFileAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload)
    {
      // These checks fault the returned task rather than throwing at the call.
      if (string.IsNullOrWhiteSpace(pFileToUpload)) throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
      // The existence check runs before the file is opened.
      if (!File.Exists(pFileToUpload)) throw new FileNotFoundException("File to upload not found", pFileToUpload);
      // Opens the file and sends request
      using (BinaryData bd = new BinaryData(pFileToUpload, false))
        await UploadPageAsync(pBatchprocessing, pUnit, pDocument, pPage, bd);
    }
    /// <summary>
    /// <para>Downloads uploaded page binary content</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public BinaryData DownloadPage(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // Reads the page "/file" route that UploadPage writes to. The caller disposes the result.
      return connection.SendGet<BinaryData>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Downloads uploaded page binary content</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pPage">Page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public void DownloadPageToFile(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile)
    {
      // Validated before the page is requested.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // Released on every exit path.
      using (BinaryData binaryData = DownloadPage(pBatchprocessing, pUnit, pDocument, pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // Same directory rule as the other downloads.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Downloads uploaded page binary content</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public Task<BinaryData> DownloadPageAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // Async twin of DownloadPage.
      return connection.SendGetAsync<BinaryData>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})/file", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, new string[0], new IMessage[0]);
    }
    /// <summary>
    /// <para>Downloads uploaded page binary content</para>
    /// </summary>
    /// <param name="pBatchprocessing">Batch identifier</param>
    /// <param name="pUnit">Unit identifier</param>
    /// <param name="pDocument">Document identifier</param>
    /// <param name="pPage">Page identifier</param>
    /// <param name="pDestinationFile">Destination file name</param>
    public async Task DownloadPageToFileAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile)
    {
      // Async, so the error travels in the task.
      if (string.IsNullOrWhiteSpace(pDestinationFile)) throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
      // The data stays alive until the copy is done.
      using (BinaryData binaryData = await DownloadPageAsync(pBatchprocessing, pUnit, pDocument, pPage))
      {
        // Make sure the directory exists
        string directory = Path.GetDirectoryName(pDestinationFile);
        // The folder is created after a successful download only.
        if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
        // Creates destination file
        binaryData.CopyToUnmanagedFile(pDestinationFile);
      }
    }
    /// <summary>
    /// <para>Update page within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    /// <param name="pData"></param>
    public void UpdatePage(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData)
    {
      // POST to the page path without "/file" updates the metadata. The response is discarded.
      connection.SendPost<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, pData);
    }
    /// <summary>
    /// <para>Update page within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    /// <param name="pData"></param>
    public Task UpdatePageAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData)
    {
      // Async twin of UpdatePage.
      return connection.SendPostAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage }, pData);
    }
    /// <summary>
    /// <para>Delete a page within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public void DeletePage(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // DELETE on the page path, with all four codes bound in path order.
      connection.SendDelete<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage });
    }
    /// <summary>
    /// <para>Delete a page within a batch</para>
    /// </summary>
    /// <param name="pBatchprocessing"></param>
    /// <param name="pUnit"></param>
    /// <param name="pDocument"></param>
    /// <param name="pPage"></param>
    public Task DeletePageAsync(MCode pBatchprocessing, MCode pUnit, MCode pDocument, MCode pPage)
    {
      // Async twin of DeletePage.
      return connection.SendDeleteAsync<object>("/database/code({database})/batchprocessing/code({batchprocessing})/unit/code({unit})/document/code({document})/page/code({page})", new string[] { "batchprocessing", "unit", "document", "page" }, new IMessage[] { pBatchprocessing, pUnit, pDocument, pPage });
    }
    #endregion
  }
}
