/*
 * Declares invoice calls. An invoice is processed from create data into an MCode, counted and
 * searched with one criteria type, and loaded by code. Callers can reserve the next or previous
 * invoice relative to a current one, load its MDCObjectInfo document, and upload or download
 * analyze data. Every call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>BraleLinInvoiceService</c>.</summary>
    public interface IBraleLinInvoiceService : IService
    {
        /// <summary>
        /// Process is the only member here that takes MBraleLinInvoiceCreateData, and it returns an
        /// MCode.
        /// </summary>
        MCode Process(MBraleLinInvoiceCreateData pData);
        Task<MCode> ProcessAsync(MBraleLinInvoiceCreateData pData);
        MInteger Count(MBraleLinInvoiceSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MBraleLinInvoiceSearchCriteria pCriteria);
        System.Collections.Generic.IList<MBraleLinInvoiceInfo> Search(MBraleLinInvoiceSearchCriteria pCriteria);
        Task<System.Collections.Generic.IList<MBraleLinInvoiceInfo>> SearchAsync(MBraleLinInvoiceSearchCriteria pCriteria);
        MBraleLinInvoiceInfo Load(MCode pInvoice);
        Task<MBraleLinInvoiceInfo> LoadAsync(MCode pInvoice);
        /// <summary>
        /// ReserveNextInvoice and ReservePreviousInvoice take the current invoice's code plus the
        /// same criteria type that Search uses, and return a single MBraleLinInvoiceInfo rather
        /// than a list.
        /// </summary>
        MBraleLinInvoiceInfo ReserveNextInvoice(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria);
        Task<MBraleLinInvoiceInfo> ReserveNextInvoiceAsync(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria);
        MBraleLinInvoiceInfo ReservePreviousInvoice(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria);
        Task<MBraleLinInvoiceInfo> ReservePreviousInvoiceAsync(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria);
        /// <summary>
        /// LoadDocument maps an invoice code to an MDCObjectInfo.
        /// </summary>
        MDCObjectInfo LoadDocument(MCode pBralelininvoice);
        Task<MDCObjectInfo> LoadDocumentAsync(MCode pBralelininvoice);
        /// <summary>
        /// Analyze data upload takes either BinaryData or a source file path. Download either
        /// returns BinaryData or writes to a destination path. Each of these has an Async twin.
        /// </summary>
        void UpdateAnalyzeData(MCode pBralelininvoice, BinaryData pDataToUpload);
        void UpdateAnalyzeDataFromFile(MCode pBralelininvoice, string pFileToUpload);
        Task UpdateAnalyzeDataAsync(MCode pBralelininvoice, BinaryData pDataToUpload);
        Task UpdateAnalyzeDataFromFileAsync(MCode pBralelininvoice, string pFileToUpload);
        BinaryData DownloadAnalyzeData(MCode pBralelininvoice);
        void DownloadAnalyzeDataToFile(MCode pBralelininvoice, string pDestinationFile);
        Task<BinaryData> DownloadAnalyzeDataAsync(MCode pBralelininvoice);
        Task DownloadAnalyzeDataToFileAsync(MCode pBralelininvoice, string pDestinationFile);
    }
}
