/*
 * Declares members for import batches. StartCreate returns the MCode that every other member takes
 * as pImportbatch, and CommitCreate and RollbackCreate take that same code. Documents and logs
 * inside a batch are addressed by the batch code plus an MString name. Every member has an Async
 * twin, and downloads come in BinaryData and ToFile forms.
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
    /// <summary>Public methods of <c>ImportBatchService</c>.</summary>
    public interface IImportBatchService : IService
    {
        MCode StartCreate(MImportBatchCreateData pBatch);
        Task<MCode> StartCreateAsync(MImportBatchCreateData pBatch);
        MInteger Count(MImportBatchSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MImportBatchSearchCriteria pCriteria);
        IList<MImportBatchInfo> Search(MImportBatchSearchCriteria pCriteria);
        Task<IList<MImportBatchInfo>> SearchAsync(MImportBatchSearchCriteria pCriteria);
        MImportBatchFullInfo Load(MCode pImportbatch);
        Task<MImportBatchFullInfo> LoadAsync(MCode pImportbatch);
        /// <summary>
        /// AddDocument returns an MImportBatchDocumentInfo, while LoadDocument, DownloadDocument,
        /// UpdateDocument and DeleteDocument address a document by an MString instead of that info
        /// object.
        /// </summary>
        MImportBatchDocumentInfo AddDocument(MCode pImportbatch, MImportBatchDocumentCreateData pDocument);
        Task<MImportBatchDocumentInfo> AddDocumentAsync(MCode pImportbatch, MImportBatchDocumentCreateData pDocument);
        MImportBatchDocumentInfo LoadDocument(MCode pImportbatch, MString pDocument);
        Task<MImportBatchDocumentInfo> LoadDocumentAsync(MCode pImportbatch, MString pDocument);
        BinaryData DownloadDocument(MCode pImportbatch, MString pDocument);
        void DownloadDocumentToFile(MCode pImportbatch, MString pDocument, string pDestinationFile);
        Task<BinaryData> DownloadDocumentAsync(MCode pImportbatch, MString pDocument);
        Task DownloadDocumentToFileAsync(MCode pImportbatch, MString pDocument, string pDestinationFile);
        /// <summary>
        /// UpdateDocument returns an MImportBatchDocumentInfo, unlike UpdateBatch, which returns
        /// nothing.
        /// </summary>
        MImportBatchDocumentInfo UpdateDocument(MCode pImportbatch, MString pDocument, MImportBatchDocumentUpdateData pData);
        Task<MImportBatchDocumentInfo> UpdateDocumentAsync(MCode pImportbatch, MString pDocument, MImportBatchDocumentUpdateData pData);
        void DeleteDocument(MCode pImportbatch, MString pDocument);
        Task DeleteDocumentAsync(MCode pImportbatch, MString pDocument);
        /// <summary>
        /// Logs are named by an MString within the batch and have only download and delete members;
        /// no member here adds a log.
        /// </summary>
        BinaryData DownloadLog(MCode pImportbatch, MString pLog);
        void DownloadLogToFile(MCode pImportbatch, MString pLog, string pDestinationFile);
        Task<BinaryData> DownloadLogAsync(MCode pImportbatch, MString pLog);
        Task DownloadLogToFileAsync(MCode pImportbatch, MString pLog, string pDestinationFile);
        void DeleteLog(MCode pImportbatch, MString pLog);
        Task DeleteLogAsync(MCode pImportbatch, MString pLog);
        void UpdateBatch(MCode pImportbatch, MImportBatchUpdateData pData);
        Task UpdateBatchAsync(MCode pImportbatch, MImportBatchUpdateData pData);
        void CommitCreate(MCode pImportbatch);
        Task CommitCreateAsync(MCode pImportbatch);
        void RollbackCreate(MCode pImportbatch);
        Task RollbackCreateAsync(MCode pImportbatch);
        /// <summary>
        /// Retry and Cancel return an MImportBatchInfo, whereas CommitCreate, RollbackCreate and
        /// Delete return nothing.
        /// </summary>
        MImportBatchInfo Retry(MCode pImportbatch);
        Task<MImportBatchInfo> RetryAsync(MCode pImportbatch);
        MImportBatchInfo Cancel(MCode pImportbatch);
        Task<MImportBatchInfo> CancelAsync(MCode pImportbatch);
        void Delete(MCode pImportbatch);
        Task DeleteAsync(MCode pImportbatch);
    }
}
