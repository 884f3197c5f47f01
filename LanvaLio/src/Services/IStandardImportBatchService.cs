using LanvaLio.Messages;
using LanvaLio.Types;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>
    /// Public interface to the StandardImportBatch service
    /// </summary>
    public interface IStandardImportBatchService : IService 
    {
        #region Instance Methods

        /// <summary>
        /// Start to create a batch for standard import
        /// </summary>
        /// <param name="pBatch">Batch creation data</param>
        /// <returns>The identifier of the batch instance created on the server</returns>
        MCode StartCreateBatch(MSIBatchCreateData pBatch);

        /// <summary>
        /// Asynchronous. Start to create a batch for standard import
        /// </summary>
        /// <param name="pBatch">Batch creation data</param>
        /// <returns>The identifier of the batch instance created on the server</returns>
        Task<MCode> StartCreateBatchAsync(MSIBatchCreateData pBatch);

        /// <summary>
        /// Count the standard import batch instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of batches for standard import to be counted</param>
        /// <returns>Count of batches for standard import</returns>
        MInteger CountBatch(MSIBatchSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Count the standard import batch instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of batches for standard import to be counted</param>
        /// <returns>Count of batches for standard import</returns>
        Task<MInteger> CountBatchAsync(MSIBatchSearchCriteria pCriteria);

        /// <summary>
        /// Search the standard import batch instances matching some search criteria and return a short form response.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of batches for standard import</param>
        /// <returns>List of batches info</returns>
        IList<MSIBatchShortInfo> SearchBatchShortInfo(MSIBatchSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Search the standard import batch instances matching some search criteria and return a short form response.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of batches for standard import</param>
        /// <returns>List of batches info</returns>
        Task<IList<MSIBatchShortInfo>> SearchBatchShortInfoAsync(MSIBatchSearchCriteria pCriteria);

        /// <summary>
        /// Return the batch info
        /// </summary>
        /// <param name="pBatch">Identifier of the batch instance to be load</param>
        /// <returns>Batch info</returns>
        MSIBatchShortInfo LoadBatchShortInfo(MCode pBatch);

        /// <summary>
        /// Asynchronous. Return the batch info
        /// </summary>
        /// <param name="pBatch">Identifier of the batch instance to be load</param>
        /// <returns>Batch info</returns>
        Task<MSIBatchShortInfo> LoadBatchShortInfoAsync(MCode pBatch);

        /// <summary>
        /// Return the batch info
        /// </summary>
        /// <param name="pBatch">Identifier of the batch instance to be load</param>
        /// <returns>Batch info</returns>
        MSIBatchInfo LoadBatchInfo(MCode pBatch);

        /// <summary>
        /// Asynchronous. Return the batch info
        /// </summary>
        /// <param name="pBatch">Identifier of the batch instance to be load</param>
        /// <returns>Batch info</returns>
        Task<MSIBatchInfo> LoadBatchInfoAsync(MCode pBatch);

        /// <summary>
        /// Download a document corresponding to a batch
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadDocumentDirectly(MCode pDocument);

        /// <summary>
        /// Asynchronous. Download a document corresponding to a batch
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadDocumentDirectlyAsync(MCode pDocument);

        /// <summary>
        /// Download a document corresponding to a batch to a local file
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadDocumentDirectlyToFile(MCode pDocument, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a document corresponding to a batch to a local file
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadDocumentDirectlyToFileAsync(MCode pDocument, string pDestinationFile);

        /// <summary>
        /// Download an internal document corresponding to a result of a batch commit
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pName">Internal name wanted</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadDocumentResult(MCode pDocument, MString pName);

        /// <summary>
        /// Asynchronous. Download an internal document corresponding to a result of a batch commit
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pName">Internal name wanted</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadDocumentResultAsync(MCode pDocument, MString pName);

        /// <summary>
        /// Download an internal document corresponding to a result batch commit to a local file
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pName">Internal name wanted</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadDocumentResultToFile(MCode pDocument, MString pName, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download an internal document corresponding to a result batch commit to a local file
        /// </summary>
        /// <param name="pDocument">Document identifier</param>
        /// <param name="pName">Internal name wanted</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadDocumentResultToFileAsync(MCode pDocument, MString pName, string pDestinationFile);

        /// <summary>
        /// Download a page corresponding to a batch as bitonal TIFF (CCITT Group 4)
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadPageAsBitonalTiff(MCode pPage);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as bitonal TIFF (CCITT Group 4)
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pPage);

        /// <summary>
        /// Download a page corresponding to a batch as bitonal TIFF (CCITT Group 4) to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadPageAsBitonalTiffToFile(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as bitonal TIFF (CCITT Group 4) to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadPageAsBitonalTiffToFileAsync(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Download a page corresponding to a batch as PDF
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadPageAsPdf(MCode pPage);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as PDF
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadPageAsPdfAsync(MCode pPage);

        /// <summary>
        /// Download a page corresponding to a batch as PDF to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadPageAsPdfToFile(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as PDF to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadPageAsPdfToFileAsync(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Download a page corresponding to a batch as JPEG
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadPageAsJpeg(MCode pPage);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as JPEG
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadPageAsJpegAsync(MCode pPage);

        /// <summary>
        /// Download a page corresponding to a batch as JPEG to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadPageAsJpegToFile(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as JPEG to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadPageAsJpegToFileAsync(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Download a page corresponding to a batch as PNG
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadPageAsPng(MCode pPage);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as PNG
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadPageAsPngAsync(MCode pPage);

        /// <summary>
        /// Download a page corresponding to a batch as PNG to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadPageAsPngToFile(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a page corresponding to a batch as PNG to a local file
        /// </summary>
        /// <param name="pPage">Page identifier</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadPageAsPngToFileAsync(MCode pPage, string pDestinationFile);

        /// <summary>
        /// Update the metadata of a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to update</param>
        /// <param name="pData">Batch update data</param>
        void UpdateBatch(MCode pInstance, MSIBatchUpdateData pData);

        /// <summary>
        /// Asynchronous. Update the metadata of a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to update</param>
        /// <param name="pData">Batch update data</param>
        Task UpdateBatchAsync(MCode pInstance, MSIBatchUpdateData pData);

        /// <summary>
        /// Commit to the a archives the data of a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to commit</param>
        void CommitBatch(MCode pInstance);

        /// <summary>
        /// Asynchronous. Commit to the a archives the data of a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to commit</param>
        Task CommitBatchAsync(MCode pInstance);

        /// <summary>
        /// Remove the data deposited by a batch if commited.
        /// Put the batch into an error state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to rollback</param>
        void RollbackBatch(MCode pInstance);

        /// <summary>
        /// Asynchronous. Remove the data deposited by a batch if commited.
        /// Put the batch into an error state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to rollback</param>
        Task RollbackBatchAsync(MCode pInstance);

        /// <summary>
        /// Retry to commit to archives a batch that is in an error state
        /// Put the batch into an waiting-for-data state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to retry</param>
        void RetryBatch(MCode pInstance);

        /// <summary>
        /// Asynchronous. Retry to commit to archives a batch that is in an error state
        /// Put the batch into an waiting-for-data state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to retry</param>
        Task RetryBatchAsync(MCode pInstance);

        /// <summary>
        /// Cancel a batch in its creating phase
        /// Put the batch into a canceled state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to cancel</param>
        void CancelBatch(MCode pInstance);

        /// <summary>
        /// Asynchronous. Cancel a batch in its creating phase
        /// Put the batch into a canceled state
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to cancel</param>
        Task CancelBatchAsync(MCode pInstance);

        /// <summary>
        /// Delete a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to delete</param>
        void DeleteBatch(MCode pInstance);

        /// <summary>
        /// Asynchronous. Delete a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance to delete</param>
        Task DeleteBatchAsync(MCode pInstance);

        /// <summary>
        /// Add a unit into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch to add the unit into</param>
        /// <param name="pUnit">Unit creation data</param>
        /// <returns>The identifier of the unit instance created on the batch</returns>
        MCode AddUnit(MCode pInstance, MSIUnitCreateData pUnit);

        /// <summary>
        /// Asynchronous. Add a unit into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch to add the unit into</param>
        /// <param name="pUnit">Unit creation data</param>
        /// <returns>The identifier of the unit instance created on the batch</returns>
        Task<MCode> AddUnitAsync(MCode pInstance, MSIUnitCreateData pUnit);

        /// <summary>
        /// Return unit short info
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to be load</param>
        /// <returns>Unit</returns>
        MSIUnitShortInfo LoadUnitShortInfo(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Asynchronous. Return unit short info
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to be load</param>
        /// <returns>Unit</returns>
        Task<MSIUnitShortInfo> LoadUnitShortInfoAsync(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Return unit info
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to be load</param>
        /// <returns>Unit</returns>
        MSIUnitInfo LoadUnitInfo(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Asynchronous. Return unit info
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to be load</param>
        /// <returns>Unit</returns>
        Task<MSIUnitInfo> LoadUnitInfoAsync(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Update the metadata of a unit
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to update</param>
        /// <param name="pData">Unit update data</param>
        void UpdateUnit(MCode pInstance, MCode pUnit, MSIUnitUpdateData pData);

        /// <summary>
        /// Asynchronous. Update the metadata of a unit
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to update</param>
        /// <param name="pData">Unit update data</param>
        Task UpdateUnitAsync(MCode pInstance, MCode pUnit, MSIUnitUpdateData pData);

        /// <summary>
        /// Delete a unit
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to delete</param>
        void DeleteUnit(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Asynchronous. Delete a unit
        /// </summary>
        /// <param name="pInstance">Identifier of the parent batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to delete</param>
        Task DeleteUnitAsync(MCode pInstance, MCode pUnit);

        /// <summary>
        /// Add a document into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to add the document into</param>
        /// <param name="pDocument">Document creation data</param>
        /// <returns>The identifier of the document instance created on the unit</returns>
        MCode AddDocument(MCode pInstance, MCode pUnit, MSIDocumentCreateData pDocument);

        /// <summary>
        /// Asynchronous. Add a document into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to add the document into</param>
        /// <param name="pDocument">Document creation data</param>
        /// <returns>The identifier of the document instance created on the unit</returns>
        Task<MCode> AddDocumentAsync(MCode pInstance, MCode pUnit, MSIDocumentCreateData pDocument);

        /// <summary>
        /// Return document short info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to be load</param>
        /// <returns>Document</returns>
        MSIDocumentShortInfo LoadDocumentShortInfo(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Asynchronous. Return document short info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to be load</param>
        /// <returns>Document</returns>
        Task<MSIDocumentShortInfo> LoadDocumentShortInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Return document info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to be load</param>
        /// <returns>Document</returns>
        MSIDocumentInfo LoadDocumentInfo(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Asynchronous. Return document info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to be load</param>
        /// <returns>Document</returns>
        Task<MSIDocumentInfo> LoadDocumentInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Upload a document to be stored on a document space
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pDataToUpload">Content of the file to be uploaded</param>
        void UploadDocument(MCode pInstance, MCode pUnit, MCode pDocument, BinaryData pDataToUpload);

        /// <summary>
        /// Asynchronous. Upload a document to be stored on a document space
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pDataToUpload">Content of the file to be uploaded</param>
        Task UploadDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument, BinaryData pDataToUpload);

        /// <summary>
        /// Upload a document to be stored on a document space from a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pFileToUpload">Path to the local file to be uploaded</param>
        void UploadDocumentFromFile(MCode pInstance, MCode pUnit, MCode pDocument, string pFileToUpload);

        /// <summary>
        /// Asynchronous. Upload a document to be stored on a document space from a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pFileToUpload">Path to the local file to be uploaded</param>
        Task UploadDocumentFromFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, string pFileToUpload);

        /// <summary>
        /// Download a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadDocument(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Asynchronous. Download a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Download a document to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadDocumentToFile(MCode pInstance, MCode pUnit, MCode pDocument, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a document to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadDocumentToFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, string pDestinationFile);

        /// <summary>
        /// Update the metadata of a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to update</param>
        /// <param name="pData">Document update data</param>
        void UpdateDocument(MCode pInstance, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData);

        /// <summary>
        /// Asynchronous. Update the metadata of a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to update</param>
        /// <param name="pData">Document update data</param>
        Task UpdateDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData);

        /// <summary>
        /// Delete a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to delete</param>
        void DeleteDocument(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Asynchronous. Delete a document
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the document instance to delete</param>
        Task DeleteDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument);

        /// <summary>
        /// Add a page into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to add the page into</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pPage">Page creation data</param>
        /// <returns>The identifier of the page instance created on the document</returns>
        MCode AddPage(MCode pInstance, MCode pUnit, MCode pDocument, MSIPageCreateData pPage);

        /// <summary>
        /// Asynchronous. Add a page into a batch
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the unit instance to add the page into</param>
        /// <param name="pDocument">Identifier of the document instance</param>
        /// <param name="pPage">Page creation data</param>
        /// <returns>The identifier of the page instance created on the document</returns>
        Task<MCode> AddPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MSIPageCreateData pPage);

        /// <summary>
        /// Return page short info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to load</param>
        /// <returns>Page</returns>
        MSIPageShortInfo LoadPageShortInfo(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Asynchronous. Return page short info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to load</param>
        /// <returns>Page</returns>
        Task<MSIPageShortInfo> LoadPageShortInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Return page info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to load</param>
        /// <returns>Page</returns>
        MSIPageInfo LoadPageInfo(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Asynchronous. Return page info
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to load</param>
        /// <returns>Page</returns>
        Task<MSIPageInfo> LoadPageInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Upload a file to be stored on a document space of type PDF
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pDataToUpload">Content of the file to be uploaded</param>
        void UploadPage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload);

        /// <summary>
        /// Asynchronous. Upload a file to be stored on a document space of type PDF
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pDataToUpload">Content of the file to be uploaded</param>
        Task UploadPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload);

        /// <summary>
        /// Upload a file to be stored on a document space of type PDF from a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pFileToUpload">Path to the local file to be uploaded</param>
        void UploadPageFromFile(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload);

        /// <summary>
        /// Asynchronous. Upload a file to be stored on a document space of type PDF from a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pFileToUpload">Path to the local file to be uploaded</param>
        Task UploadPageFromFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload);

        /// <summary>
        /// Download a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadPage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Asynchronous. Download a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Download a page to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadPageToFile(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a page to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadPageToFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile);

        /// <summary>
        /// Update the metadata of a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to update</param>
        /// <param name="pData">Page update data</param>
        void UpdatePage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData);

        /// <summary>
        /// Asynchronous. Update the metadata of a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to update</param>
        /// <param name="pData">Page update data</param>
        Task UpdatePageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData);

        /// <summary>
        /// Delete a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to delete</param>
        void DeletePage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        /// <summary>
        /// Asynchronous. Delete a page
        /// </summary>
        /// <param name="pInstance">Identifier of the batch instance</param>
        /// <param name="pUnit">Identifier of the parent unit instance</param>
        /// <param name="pDocument">Identifier of the parent document instance</param>
        /// <param name="pPage">Identifier of the page instance to delete</param>
        Task DeletePageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

        #endregion
    }
}
