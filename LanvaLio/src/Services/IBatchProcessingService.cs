using LanvaLio.Messages;
using LanvaLio.Types;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
  /// <summary>Batch Processing Management Service Class</summary>
  public interface IBatchProcessingService : IService
  {
    /// <summary>Start the batch processing creation. Result pending on server side</summary>
    /// <param name="pBatch">Batch to create</param>
    MCode StartCreateBatch(MSIBatchCreateData pBatch);

    /// <summary>Start the batch processing creation. Result pending on server side</summary>
    /// <param name="pBatch">Batch to create</param>
    Task<MCode> StartCreateBatchAsync(MSIBatchCreateData pBatch);

    /// <summary>Return the number of batch respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    MInteger CountBatch(MSIBatchSearchCriteria pCriteria);

    /// <summary>Return the number of batch respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<MInteger> CountBatchAsync(MSIBatchSearchCriteria pCriteria);

    /// <summary>Search the list of batch unit summary respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    IList<MSIBatchShortInfo> SearchBatchShortInfo(MSIBatchSearchCriteria pCriteria);

    /// <summary>Search the list of batch unit summary respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<IList<MSIBatchShortInfo>> SearchBatchShortInfoAsync(MSIBatchSearchCriteria pCriteria);

    /// <summary>Load the batch short info corresponding the the batch code</summary>
    /// <param name="pBatch">Batch code</param>
    MSIBatchShortInfo LoadBatchShortInfo(MCode pBatch);

    /// <summary>Load the batch short info corresponding the the batch code</summary>
    /// <param name="pBatch">Batch code</param>
    Task<MSIBatchShortInfo> LoadBatchShortInfoAsync(MCode pBatch);

    /// <summary>Load the batch info corresponding the the batch code</summary>
    /// <param name="pBatch">Batch code</param>
    MSIBatchInfo LoadBatchInfo(MCode pBatch);

    /// <summary>Load the batch info corresponding the the batch code</summary>
    /// <param name="pBatch">Batch code</param>
    Task<MSIBatchInfo> LoadBatchInfoAsync(MCode pBatch);

    /// <summary>Download a document associated to the result and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    BinaryData DownloadDocumentDirectly(MCode pDocument);

    /// <summary>Download a document associated to the result and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    Task<BinaryData> DownloadDocumentDirectlyAsync(MCode pDocument);

    /// <summary>Download a document associated to the result and store it on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadDocumentDirectlyToFile(MCode pDocument, string pDestinationFile);

    /// <summary>Download a document associated to the result and store it on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadDocumentDirectlyToFileAsync(MCode pDocument, string pDestinationFile);

    /// <summary>Download a processing result associated to the document and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pName">Name of the result to donwload</param>
    BinaryData DownloadDocumentResult(MCode pDocument, MString pName);

    /// <summary>Download a processing result associated to the document and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pName">Name of the result to donwload</param>
    Task<BinaryData> DownloadDocumentResultAsync(MCode pDocument, MString pName);

    /// <summary>Download a processing result associated to the document and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pName">Name of the result to donwload</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadDocumentResultToFile(MCode pDocument, MString pName, string pDestinationFile);

    /// <summary>Download a processing result associated to the document and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pDocument">Document code</param>
    /// <param name="pName">Name of the result to donwload</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadDocumentResultToFileAsync(MCode pDocument, MString pName, string pDestinationFile);

    /// <summary>Return the list of available page download format</summary>
    /// <param name="pPage">Page code</param>
    IList<MString> AvailablePageDownloadFormat(MCode pPage);

    /// <summary>Return the list of available page download format</summary>
    /// <param name="pPage">Page code</param>
    Task<IList<MString>> AvailablePageDownloadFormatAsync(MCode pPage);

    /// <summary>Download a page as Bitonal Tiff and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsBitonalTiff(MCode pPage);

    /// <summary>Download a page as Bitonal Tiff and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsBitonalTiffAsync(MCode pPage);

    /// <summary>Download a page as Bitonal Tiff and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsBitonalTiffToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Bitonal Tiff and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsBitonalTiffToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Pdf and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsPdf(MCode pPage);

    /// <summary>Download a page as Pdf and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsPdfAsync(MCode pPage);

    /// <summary>Download a page as Pdf and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsPdfToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Pdf and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsPdfToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Jpeg and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsJpeg(MCode pPage);

    /// <summary>Download a page as Jpeg and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsJpegAsync(MCode pPage);

    /// <summary>Download a page as Jpeg and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsJpegToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Jpeg and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsJpegToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Png and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsPng(MCode pPage);

    /// <summary>Download a page as Png and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsPngAsync(MCode pPage);

    /// <summary>Download a page as Png and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsPngToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as Png and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsPngToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as iReco Json and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsIRecoJson(MCode pPage);

    /// <summary>Download a page as iReco Json and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsIRecoJsonAsync(MCode pPage);

    /// <summary>Download a page as iReco Json and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsIRecoJsonToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as iReco Json and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsIRecoJsonToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as iReco Binary and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsIRecoBin(MCode pPage);

    /// <summary>Download a page as iReco Binary and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsIRecoBinAsync(MCode pPage);

    /// <summary>Download a page as iReco Binary and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsIRecoBinToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as iReco Binary and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsIRecoBinToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as doctext and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageAsDocText(MCode pPage);

    /// <summary>Download a page as doctext and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageAsDocTextAsync(MCode pPage);

    /// <summary>Download a page as doctext and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageAsDocTextToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download a page as doctext and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageAsDocTextToFileAsync(MCode pPage, string pDestinationFile);

    /// <summary>Download the image processed of a page and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    BinaryData DownloadPageImage(MCode pPage);

    /// <summary>Download the image processed of a page and return it
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    Task<BinaryData> DownloadPageImageAsync(MCode pPage);

    /// <summary>Download the image processed of a page and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    void DownloadPageImageToFile(MCode pPage, string pDestinationFile);

    /// <summary>Download the image processed of a page and store it on a file on the local disk
    /// The download recap process waits on the server side unti the batch processing has reached a stable
    /// processing_result or processing_result_manual_validation status</summary>
    /// <param name="pPage">Page code</param>
    /// <param name="pDestinationFile">Full path of the destination file where to store the result</param>
    Task DownloadPageImageToFileAsync(MCode pPage, string pDestinationFile);

    #region Batch Processing Method
    /// <summary>Update a batch processing instance</summary>
    /// <param name="pInstance">Instance code to update</param>
    /// <param name="pData">Data to update</param>
    void UpdateBatch(MCode pInstance, MSIBatchUpdateData pData);

    /// <summary>Update a batch processing instance</summary>
    /// <param name="pInstance">Instance code to update</param>
    /// <param name="pData">Data to update</param>
    Task UpdateBatchAsync(MCode pInstance, MSIBatchUpdateData pData);

    /// <summary>Commit all the batch processing results</summary>
    /// <param name="pInstance">Instance code to commit</param>
    void CommitBatch(MCode pInstance);

    /// <summary>Commit all the batch processing results</summary>
    /// <param name="pInstance">Instance code to commit</param>
    Task CommitBatchAsync(MCode pInstance);

    /// <summary>Rollback all the batch processing results</summary>
    /// <param name="pInstance">Instance code to rollback</param>
    void RollbackBatch(MCode pInstance);

    /// <summary>Rollback all the batch processing results</summary>
    /// <param name="pInstance">Instance code to rollback</param>
    Task RollbackBatchAsync(MCode pInstance);

    /// <summary>Retry the batch processing of all failed batch units</summary>
    /// <param name="pInstance">Instance code to retry</param>
    void RetryBatch(MCode pInstance);

    /// <summary>Retry the batch processing of all failed batch units</summary>
    /// <param name="pInstance">Instance code to retry</param>
    Task RetryBatchAsync(MCode pInstance);

    /// <summary>Cancel the batch processing</summary>
    /// <param name="pInstance">Instance code to cancel</param>
    void CancelBatch(MCode pInstance);

    /// <summary>Cancel the batch processing</summary>
    /// <param name="pInstance">Instance code to cancel</param>
    Task CancelBatchAsync(MCode pInstance);

    /// <summary>Delete a batch processing instance (logically)</summary>
    /// <param name="pInstance">Instance code to delete</param>
    void DeleteBatch(MCode pInstance);

    /// <summary>Delete a batch processing instance (logically)</summary>
    /// <param name="pInstance">Instance code to delete</param>
    Task DeleteBatchAsync(MCode pInstance);
    #endregion

    #region Batch Unit Processing Method
    /// <summary>Add an unit to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the unit</param>
    /// <param name="pUnit">Unit to create</param>
    MCode AddUnit(MCode pInstance, MSIUnitCreateData pUnit);

    /// <summary>Add an unit to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the unit</param>
    /// <param name="pUnit">Unit to create</param>
    Task<MCode> AddUnitAsync(MCode pInstance, MSIUnitCreateData pUnit);

    /// <summary>Load the batch processing unit short info corresponding the the batch code and unit code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    MSIUnitShortInfo LoadUnitShortInfo(MCode pInstance, MCode pUnit);

    /// <summary>Load the batch processing unit short info corresponding the the batch code and unit code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    Task<MSIUnitShortInfo> LoadUnitShortInfoAsync(MCode pInstance, MCode pUnit);

    /// <summary>Load the batch processing unit info corresponding the the batch code and unit code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    MSIUnitInfo LoadUnitInfo(MCode pInstance, MCode pUnit);

    /// <summary>Load the batch processing unit info corresponding the the batch code and unit code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    Task<MSIUnitInfo> LoadUnitInfoAsync(MCode pInstance, MCode pUnit);

    /// <summary>Update an unit instance</summary>
    /// <param name="pInstance">Instance code to update</param>
    /// <param name="pUnit">Unit code to update</param>
    /// <param name="pData">Data to update</param>
    void UpdateUnit(MCode pInstance, MCode pUnit, MSIUnitUpdateData pData);

    /// <summary>Update an unit instance</summary>
    /// <param name="pInstance">Instance code to update</param>
    /// <param name="pUnit">Unit code to update</param>
    /// <param name="pData">Data to update</param>
    Task UpdateUnitAsync(MCode pInstance, MCode pUnit, MSIUnitUpdateData pData);

    /// <summary>Detele an unit instance</summary>
    /// <param name="pInstance">Instance code to delete</param>
    /// <param name="pUnit">Unit code to delete</param>
    void DeleteUnit(MCode pInstance, MCode pUnit);

    /// <summary>Detele an unit instance</summary>
    /// <param name="pInstance">Instance code to delete</param>
    /// <param name="pUnit">Unit code to delete</param>
    Task DeleteUnitAsync(MCode pInstance, MCode pUnit);
    #endregion

    #region Batch Document Processing Method
    /// <summary>Add a document to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the document</param>
    /// <param name="pUnit">Unit code where to add the document</param>
    /// <param name="pDocument">Document to create</param>
    MCode AddDocument(MCode pInstance, MCode pUnit, MSIDocumentCreateData pDocument);

    /// <summary>Add a document to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the document</param>
    /// <param name="pUnit">Unit code where to add the document</param>
    /// <param name="pDocument">Document to create</param>
    Task<MCode> AddDocumentAsync(MCode pInstance, MCode pUnit, MSIDocumentCreateData pDocument);

    /// <summary>Load the batch processing document short info corresponding the the batch code, unit code and document code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    MSIDocumentShortInfo LoadDocumentShortInfo(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Load the batch processing document short info corresponding the the batch code, unit code and document code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    Task<MSIDocumentShortInfo> LoadDocumentShortInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Load the batch processing document info corresponding the the batch code, unit code and document code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    MSIDocumentInfo LoadDocumentInfo(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Load the batch processing document info corresponding the the batch code, unit code and document code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    Task<MSIDocumentInfo> LoadDocumentInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Upload document data (a document need to be associated to the batch document before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the document data</param>
    /// <param name="pUnit">Unit code where to upload the document data</param>
    /// <param name="pDocument">Document code where to upload the document data</param>
    /// <param name="pDataToUpload">Raw data file to upload</param>
    void UploadDocument(MCode pInstance, MCode pUnit, MCode pDocument, BinaryData pDataToUpload);

    /// <summary>Upload document data (a document need to be associated to the batch document before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the document data</param>
    /// <param name="pUnit">Unit code where to upload the document data</param>
    /// <param name="pDocument">Document code where to upload the document data</param>
    /// <param name="pDataToUpload">Raw data file to upload</param>
    Task UploadDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument, BinaryData pDataToUpload);

    /// <summary>Upload document file (a document need to be associated to the batch document before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the document data</param>
    /// <param name="pUnit">Unit code where to upload the document data</param>
    /// <param name="pDocument">Document code where to upload the document data</param>
    /// <param name="pFileToUpload">Raw data file to upload</param>
    void UploadDocumentFromFile(MCode pInstance, MCode pUnit, MCode pDocument, string pFileToUpload);

    /// <summary>Upload document file (a document need to be associated to the batch document before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the document data</param>
    /// <param name="pUnit">Unit code where to upload the document data</param>
    /// <param name="pDocument">Document code where to upload the document data</param>
    /// <param name="pFileToUpload">Raw data file to upload</param>
    Task UploadDocumentFromFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, string pFileToUpload);

    /// <summary>Download document raw data</summary>
    /// <param name="pInstance">Instance code where to download the document data</param>
    /// <param name="pUnit">Unit code where to download the document data</param>
    /// <param name="pDocument">Document code where to download the document data</param>
    BinaryData DownloadDocument(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Download document raw data</summary>
    /// <param name="pInstance">Instance code where to download the document data</param>
    /// <param name="pUnit">Unit code where to download the document data</param>
    /// <param name="pDocument">Document code where to download the document data</param>
    Task<BinaryData> DownloadDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Download document raw data</summary>
    /// <param name="pInstance">Instance code where to download the document data</param>
    /// <param name="pUnit">Unit code where to download the document data</param>
    /// <param name="pDocument">Document code where to download the document data</param>
    /// <param name="pDestinationFile">Destination file where to store the raw data</param>
    void DownloadDocumentToFile(MCode pInstance, MCode pUnit, MCode pDocument, string pDestinationFile);

    /// <summary>Download document raw data</summary>
    /// <param name="pInstance">Instance code where to download the document data</param>
    /// <param name="pUnit">Unit code where to download the document data</param>
    /// <param name="pDocument">Document code where to download the document data</param>
    /// <param name="pDestinationFile">Destination file where to store the raw data</param>
    Task DownloadDocumentToFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, string pDestinationFile);

    /// <summary>Update document instance</summary>
    /// <param name="pInstance">Instance code where to update the document</param>
    /// <param name="pUnit">Unit code where to update the document</param>
    /// <param name="pDocument">Document code to update</param>
    /// <param name="pData">Data to update</param>
    void UpdateDocument(MCode pInstance, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData);

    /// <summary>Update document instance</summary>
    /// <param name="pInstance">Instance code where to update the document</param>
    /// <param name="pUnit">Unit code where to update the document</param>
    /// <param name="pDocument">Document code to update</param>
    /// <param name="pData">Data to update</param>
    Task UpdateDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument, MSIDocumentUpdateData pData);

    /// <summary>Delete document instance</summary>
    /// <param name="pInstance">Instance code where to delete the document</param>
    /// <param name="pUnit">Unit code where to delete the document</param>
    /// <param name="pDocument">Document code to delete</param>
    void DeleteDocument(MCode pInstance, MCode pUnit, MCode pDocument);

    /// <summary>Delete document instance</summary>
    /// <param name="pInstance">Instance code where to delete the document</param>
    /// <param name="pUnit">Unit code where to delete the document</param>
    /// <param name="pDocument">Document code to delete</param>
    Task DeleteDocumentAsync(MCode pInstance, MCode pUnit, MCode pDocument);
    #endregion

    #region Batch Document Page Processing Method
    /// <summary>Add a page to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the page</param>
    /// <param name="pUnit">Unit code where to add the page</param>
    /// <param name="pDocument">Document code where to add the page</param>
    /// <param name="pPage">Page to add</param>
    MCode AddPage(MCode pInstance, MCode pUnit, MCode pDocument, MSIPageCreateData pPage);

    /// <summary>Add a page to the batch processing</summary>
    /// <param name="pInstance">Instance code where to add the page</param>
    /// <param name="pUnit">Unit code where to add the page</param>
    /// <param name="pDocument">Document code where to add the page</param>
    /// <param name="pPage">Page to add</param>
    Task<MCode> AddPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MSIPageCreateData pPage);

    /// <summary>Load the batch processing page short info corresponding the the batch code, unit code, document code and page code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    /// <param name="pPage">Page code</param>
    MSIPageShortInfo LoadPageShortInfo(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Load the batch processing page short info corresponding the the batch code, unit code, document code and page code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    /// <param name="pPage">Page code</param>
    Task<MSIPageShortInfo> LoadPageShortInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Load the batch processing page info corresponding the the batch code, unit code, document code and page code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    /// <param name="pPage">Page code</param>
    MSIPageInfo LoadPageInfo(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Load the batch processing page info corresponding the the batch code, unit code, document code and page code</summary>
    /// <param name="pInstance">Batch code</param>
    /// <param name="pUnit">Unit code</param>
    /// <param name="pDocument">Document code</param>
    /// <param name="pPage">Page code</param>
    Task<MSIPageInfo> LoadPageInfoAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Upload page data (a page need to be associated to the batch page before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the page data</param>
    /// <param name="pUnit">Unit code where to upload the page data</param>
    /// <param name="pDocument">Document code where to upload the page data</param>
    /// <param name="pPage">Page code where to upload the page data</param>
    /// <param name="pDataToUpload">Raw data file to upload</param>
    void UploadPage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload);

    /// <summary>Upload page data (a page need to be associated to the batch page before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the page data</param>
    /// <param name="pUnit">Unit code where to upload the page data</param>
    /// <param name="pDocument">Document code where to upload the page data</param>
    /// <param name="pPage">Page code where to upload the page data</param>
    /// <param name="pDataToUpload">Raw data file to upload</param>
    Task UploadPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, BinaryData pDataToUpload);

    /// <summary>Upload page file (a page need to be associated to the batch page before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the page data</param>
    /// <param name="pUnit">Unit code where to upload the page data</param>
    /// <param name="pDocument">Document code where to upload the page data</param>
    /// <param name="pPage">Page code where to upload the page data</param>
    /// <param name="pFileToUpload">Raw data file to upload</param>
    void UploadPageFromFile(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload);

    /// <summary>Upload page file (a page need to be associated to the batch page before. This has to be defined during the ssynchronous batch processing creation)</summary>
    /// <param name="pInstance">Instance code where to upload the page data</param>
    /// <param name="pUnit">Unit code where to upload the page data</param>
    /// <param name="pDocument">Document code where to upload the page data</param>
    /// <param name="pPage">Page code where to upload the page data</param>
    /// <param name="pFileToUpload">Raw data file to upload</param>
    Task UploadPageFromFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pFileToUpload);

    /// <summary>Download page raw data</summary>
    /// <param name="pInstance">Instance code where to download the page data</param>
    /// <param name="pUnit">Unit code where to download the page data</param>
    /// <param name="pDocument">Document code where to download the page data</param>
    /// <param name="pPage">Page code where to download the page data</param>
    BinaryData DownloadPage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Download page raw data</summary>
    /// <param name="pInstance">Instance code where to download the page data</param>
    /// <param name="pUnit">Unit code where to download the page data</param>
    /// <param name="pDocument">Document code where to download the page data</param>
    /// <param name="pPage">Page code where to download the page data</param>
    Task<BinaryData> DownloadPageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Download page raw data</summary>
    /// <param name="pInstance">Instance code where to download the page data</param>
    /// <param name="pUnit">Unit code where to download the page data</param>
    /// <param name="pDocument">Document code where to download the page data</param>
    /// <param name="pPage">Page code where to download the page data</param>
    /// <param name="pDestinationFile">Destination file where to store the raw data</param>
    void DownloadPageToFile(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile);

    /// <summary>Download page raw data</summary>
    /// <param name="pInstance">Instance code where to download the page data</param>
    /// <param name="pUnit">Unit code where to download the page data</param>
    /// <param name="pDocument">Document code where to download the page data</param>
    /// <param name="pPage">Page code where to download the page data</param>
    /// <param name="pDestinationFile">Destination file where to store the raw data</param>
    Task DownloadPageToFileAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, string pDestinationFile);

    /// <summary>Update page instance</summary>
    /// <param name="pInstance">Instance code where to update the page</param>
    /// <param name="pUnit">Unit code where to update the page</param>
    /// <param name="pDocument">Document code where to update the page</param>
    /// <param name="pPage">Page code to update</param>
    /// <param name="pData">Data to update</param>
    void UpdatePage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData);

    /// <summary>Update page instance</summary>
    /// <param name="pInstance">Instance code where to update the page</param>
    /// <param name="pUnit">Unit code where to update the page</param>
    /// <param name="pDocument">Document code where to update the page</param>
    /// <param name="pPage">Page code to update</param>
    /// <param name="pData">Data to update</param>
    Task UpdatePageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage, MSIPageUpdateData pData);

    /// <summary>Delete page instance</summary>
    /// <param name="pInstance">Instance code where to delete the page</param>
    /// <param name="pUnit">Unit code where to delete the page</param>
    /// <param name="pDocument">Document code where to delete the page</param>
    /// <param name="pPage">Page code to delete</param>
    void DeletePage(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);

    /// <summary>Delete page instance</summary>
    /// <param name="pInstance">Instance code where to delete the page</param>
    /// <param name="pUnit">Unit code where to delete the page</param>
    /// <param name="pDocument">Document code where to delete the page</param>
    /// <param name="pPage">Page code to delete</param>
    Task DeletePageAsync(MCode pInstance, MCode pUnit, MCode pDocument, MCode pPage);
    #endregion
  }
}
