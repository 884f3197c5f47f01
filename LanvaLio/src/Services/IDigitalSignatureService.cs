/*
 * Declares digital signature calls. One path prepares and signs single items or batches, another
 * adds a signature, and others count, search and load stored signatures. Further calls validate a
 * document or one signature, synchronize signatures, and download signature data or a visible
 * signature. Every call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>DigitalSignatureService</c>.</summary>
    public interface IDigitalSignatureService : IService
    {
        /// <summary>
        /// PrepareSign takes and returns MSignatureData, and PrepareSignBatch takes and returns
        /// MSignatureBatchData. Sign and SignBatch take separate create data types and return one
        /// MCode or a list of MCode.
        /// </summary>
        MSignatureData PrepareSign(MSignatureData pDefinition);
        Task<MSignatureData> PrepareSignAsync(MSignatureData pDefinition);
        MCode Sign(MSignatureCreateData pSignData);
        Task<MCode> SignAsync(MSignatureCreateData pSignData);
        MSignatureBatchData PrepareSignBatch(MSignatureBatchData pBatchData);
        Task<MSignatureBatchData> PrepareSignBatchAsync(MSignatureBatchData pBatchData);
        IList<MCode> SignBatch(MSignatureBatchCreateData pSignBatchData);
        Task<IList<MCode>> SignBatchAsync(MSignatureBatchCreateData pSignBatchData);
        /// <summary>
        /// AddSignature uses its own MSignatureAddData and returns an MCode, separate from the Sign
        /// path.
        /// </summary>
        MCode AddSignature(MSignatureAddData pSignData);
        Task<MCode> AddSignatureAsync(MSignatureAddData pSignData);
        MInteger Count(MSignatureSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MSignatureSearchCriteria pCriteria);
        /// <summary>
        /// SearchIds returns codes only, while Search returns MSignatureInfo records. Both use the
        /// same criteria type as Count.
        /// </summary>
        IList<MCode> SearchIds(MSignatureSearchCriteria pCriteria);
        Task<IList<MCode>> SearchIdsAsync(MSignatureSearchCriteria pCriteria);
        IList<MSignatureInfo> Search(MSignatureSearchCriteria pCriteria);
        Task<IList<MSignatureInfo>> SearchAsync(MSignatureSearchCriteria pCriteria);
        MSignatureInfo Load(MCode pDigitalsignature);
        Task<MSignatureInfo> LoadAsync(MCode pDigitalsignature);
        /// <summary>
        /// ValidateDocument and SynchronizeSignatures each take a request object rather than a
        /// signature code.
        /// </summary>
        MDocumentSignatureValidationInfo ValidateDocument(MDocumentSignatureValidationRequest pValidationRequest);
        Task<MDocumentSignatureValidationInfo> ValidateDocumentAsync(MDocumentSignatureValidationRequest pValidationRequest);
        void SynchronizeSignatures(MDocumentSignatureSynchronizationRequest pSynchronizationRequest);
        Task SynchronizeSignaturesAsync(MDocumentSignatureSynchronizationRequest pSynchronizationRequest);
        /// <summary>
        /// DownloadVisibleSignature is keyed by an MString, not an MCode like the other signature
        /// calls. It either returns BinaryData or writes to a destination path.
        /// </summary>
        BinaryData DownloadVisibleSignature(MString pVisiblesignature);
        void DownloadVisibleSignatureToFile(MString pVisiblesignature, string pDestinationFile);
        Task<BinaryData> DownloadVisibleSignatureAsync(MString pVisiblesignature);
        Task DownloadVisibleSignatureToFileAsync(MString pVisiblesignature, string pDestinationFile);
        /// <summary>
        /// Validate takes one signature code and returns MSignatureValidationInfo, a different
        /// result type from ValidateDocument's MDocumentSignatureValidationInfo.
        /// </summary>
        MSignatureValidationInfo Validate(MCode pDigitalsignature);
        Task<MSignatureValidationInfo> ValidateAsync(MCode pDigitalsignature);
        /// <summary>
        /// Download returns one signature's data as BinaryData; DownloadToFile writes it to a
        /// destination path instead.
        /// </summary>
        BinaryData Download(MCode pDigitalsignature);
        void DownloadToFile(MCode pDigitalsignature, string pDestinationFile);
        Task<BinaryData> DownloadAsync(MCode pDigitalsignature);
        Task DownloadToFileAsync(MCode pDigitalsignature, string pDestinationFile);
    }
}
