/*
 * Declares a contract in which a processing is started from an MDocumentProcessingCreateData,
 * found by search criteria or by code, read as short or full info, downloaded whole or page by
 * page in several renditions, and deleted. Every synchronous member is paired with an Async member
 * that takes the same arguments and wraps the same result in a Task, or returns a bare Task where
 * the synchronous form is void. Binary results come in four shapes: a BinaryData return, a ToFile
 * variant that takes a destination path and returns nothing, and Async forms of both. The MCode
 * that Process returns is the type the other members take as their first argument.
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
    /// <summary>Public methods of <c>DocumentProcessingService</c>.</summary>
    public interface IDocumentProcessingService : IService
    {
        /// <summary>
        /// Process is the only member here that returns an MCode, so the code needed by the lookup,
        /// download and Delete members comes from this call.
        /// </summary>
        MCode Process(MDocumentProcessingCreateData pData);
        Task<MCode> ProcessAsync(MDocumentProcessingCreateData pData);
        /// <summary>
        /// SearchShortInfo returns a list of short-info items for a set of criteria, whereas
        /// LoadShortInfo returns a single item for one known MCode.
        /// </summary>
        IList<MDocumentProcessingShortInfo> SearchShortInfo(MDocumentProcessingSearchCriteria pCriteria);
        Task<IList<MDocumentProcessingShortInfo>> SearchShortInfoAsync(MDocumentProcessingSearchCriteria pCriteria);
        MDocumentProcessingShortInfo LoadShortInfo(MCode pDocumentProcessing);
        Task<MDocumentProcessingShortInfo> LoadShortInfoAsync(MCode pDocumentProcessing);
        MDocumentProcessingInfo LoadInfo(MCode pDocumentProcessing);
        Task<MDocumentProcessingInfo> LoadInfoAsync(MCode pDocumentProcessing);
        /// <summary>
        /// Download selects a rendition by an MString name alone, while DownloadPage also takes a
        /// page MCode.
        /// </summary>
        BinaryData Download(MCode pDocumentprocessing, MString pName);
        /// <summary>
        /// The ToFile variants take the destination as a plain string path instead of an M-type and
        /// return nothing, so the data reaches the caller only through that file.
        /// </summary>
        void DownloadToFile(MCode pDocumentprocessing, MString pName, string pDestinationFile);
        Task<BinaryData> DownloadAsync(MCode pDocumentprocessing, MString pName);
        Task DownloadToFileAsync(MCode pDocumentprocessing, MString pName, string pDestinationFile);
        BinaryData DownloadPage(MCode pDocumentprocessing, MCode pPage, MString pName);
        void DownloadPageToFile(MCode pDocumentprocessing, MCode pPage, MString pName, string pDestinationFile);
        Task<BinaryData> DownloadPageAsync(MCode pDocumentprocessing, MCode pPage, MString pName);
        Task DownloadPageToFileAsync(MCode pDocumentprocessing, MCode pPage, MString pName, string pDestinationFile);
        /// <summary>
        /// AvailablePageDownloadFormat returns a list of MString values, the same type that
        /// DownloadPage and its variants take as pName, for one processing and page pair.
        /// </summary>
        IList<MString> AvailablePageDownloadFormat(MCode pDocumentprocessing, MCode pPage);
        Task<IList<MString>> AvailablePageDownloadFormatAsync(MCode pDocumentprocessing, MCode pPage);
        /// <summary>
        /// Each fixed-format page download from here down follows the same four-member shape as
        /// DownloadPage but has no pName argument, with the format carried in the method name
        /// instead.
        /// </summary>
        BinaryData DownloadPageAsBitonalTiff(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsBitonalTiffToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsBitonalTiffToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsPdf(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsPdfToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsPdfAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsPdfToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsJpeg(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsJpegToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsJpegAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsJpegToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsPng(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsPngToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsPngAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsPngToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsIRecoJson(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsIRecoJsonToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsIRecoJsonAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsIRecoJsonToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsIRecoBin(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsIRecoBinToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsIRecoBinAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsIRecoBinToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageAsDocText(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageAsDocTextToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageAsDocTextAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageAsDocTextToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        BinaryData DownloadPageImage(MCode pDocumentprocessing, MCode pPage);
        void DownloadPageImageToFile(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        Task<BinaryData> DownloadPageImageAsync(MCode pDocumentprocessing, MCode pPage);
        Task DownloadPageImageToFileAsync(MCode pDocumentprocessing, MCode pPage, string pDestinationFile);
        /// <summary>
        /// Delete and DeleteAsync take only the processing MCode, with no page or name argument.
        /// </summary>
        void Delete(MCode pDocumentprocessing);
        Task DeleteAsync(MCode pDocumentprocessing);
    }
}
