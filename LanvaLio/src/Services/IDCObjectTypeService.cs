/*
 * Declares object type calls. Types are created from MDCObjectTypeCreateData, counted and searched
 * with one criteria type, loaded, updated, Desactivated, Reactivated and deleted by MCode. Further
 * calls update an index model from context, compute type paths, and manage binary content
 * templates and signing certificates attached to a type. Each call has a synchronous form and an
 * Async twin carrying the same result type.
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
    /// <summary>Public methods of <c>DCObjectTypeService</c>.</summary>
    public interface IDCObjectTypeService : IService
    {
        /// <summary>
        /// Create takes MDCObjectTypeCreateData, while Update takes MDCObjectTypeData, so creation
        /// and update use different shapes.
        /// </summary>
        MCode Create(MDCObjectTypeCreateData pData);
        Task<MCode> CreateAsync(MDCObjectTypeCreateData pData);
        MInteger Count(MDCObjectTypeSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MDCObjectTypeSearchCriteria pCriteria);
        /// <summary>
        /// Three search forms share MDCObjectTypeSearchCriteria. SearchCode returns codes only,
        /// SearchInfo returns info records, and SearchCommonIndexModel returns a single MCode.
        /// </summary>
        IList<MCode> SearchCode(MDCObjectTypeSearchCriteria pCriteria);
        Task<IList<MCode>> SearchCodeAsync(MDCObjectTypeSearchCriteria pCriteria);
        IList<MDCObjectTypeInfo> SearchInfo(MDCObjectTypeSearchCriteria pCriteria);
        Task<IList<MDCObjectTypeInfo>> SearchInfoAsync(MDCObjectTypeSearchCriteria pCriteria);
        MCode SearchCommonIndexModel(MDCObjectTypeSearchCriteria pCriteria);
        Task<MCode> SearchCommonIndexModelAsync(MDCObjectTypeSearchCriteria pCriteria);
        MDCObjectTypeInfo Load(MCode pDcobjecttype);
        Task<MDCObjectTypeInfo> LoadAsync(MCode pDcobjecttype);
        /// <summary>
        /// UpdateIndexModelBasedOnContext takes its own context update data, not a type code, and
        /// returns an MIndexModelInfo rather than nothing.
        /// </summary>
        MIndexModelInfo UpdateIndexModelBasedOnContext(MDCObjectTypeContextUpdateIndexModelData pUpdateData);
        Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MDCObjectTypeContextUpdateIndexModelData pUpdateData);
        /// <summary>
        /// ComputeTypePaths returns a list of MCodeList values for one type code, so each element
        /// is itself a list of codes.
        /// </summary>
        IList<MCodeList> ComputeTypePaths(MCode pDcobjecttype);
        Task<IList<MCodeList>> ComputeTypePathsAsync(MCode pDcobjecttype);
        void Update(MCode pDcobjecttype, MDCObjectTypeData pData);
        Task UpdateAsync(MCode pDcobjecttype, MDCObjectTypeData pData);
        void Desactivate(MCode pDcobjecttype);
        Task DesactivateAsync(MCode pDcobjecttype);
        void Reactivate(MCode pDcobjecttype);
        Task ReactivateAsync(MCode pDcobjecttype);
        void Delete(MCode pDcobjecttype);
        Task DeleteAsync(MCode pDcobjecttype);
        /// <summary>
        /// AddBinaryContentTemplate returns an MDCObjectTypeBCTemplateBaseInfo. Download and Remove
        /// take the type code plus a template code. Download either returns BinaryData or writes to
        /// a destination path, each with an Async twin.
        /// </summary>
        MDCObjectTypeBCTemplateBaseInfo AddBinaryContentTemplate(MCode pDcobjecttype, MDCObjectTypeBCTemplateCreateData pTemplate);
        Task<MDCObjectTypeBCTemplateBaseInfo> AddBinaryContentTemplateAsync(MCode pDcobjecttype, MDCObjectTypeBCTemplateCreateData pTemplate);
        BinaryData DownloadBinaryContentTemplate(MCode pDcobjecttype, MCode pTemplateCode);
        void DownloadBinaryContentTemplateToFile(MCode pDcobjecttype, MCode pTemplateCode, string pDestinationFile);
        Task<BinaryData> DownloadBinaryContentTemplateAsync(MCode pDcobjecttype, MCode pTemplateCode);
        Task DownloadBinaryContentTemplateToFileAsync(MCode pDcobjecttype, MCode pTemplateCode, string pDestinationFile);
        void RemoveBinaryContentTemplate(MCode pDcobjecttype, MCode pTemplateCode);
        Task RemoveBinaryContentTemplateAsync(MCode pDcobjecttype, MCode pTemplateCode);
        /// <summary>
        /// Signing certificates follow the same add, download and remove layout as templates, with
        /// their own create data and base info types and a certificate code as the second key.
        /// </summary>
        MDCObjectTypeSigningCertificateBaseInfo AddSigningCertificate(MCode pDcobjecttype, MDCObjectTypeSigningCertificateCreateData pCertificate);
        Task<MDCObjectTypeSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode pDcobjecttype, MDCObjectTypeSigningCertificateCreateData pCertificate);
        BinaryData DownloadSigningCertificate(MCode pDcobjecttype, MCode pCertificateCode);
        void DownloadSigningCertificateToFile(MCode pDcobjecttype, MCode pCertificateCode, string pDestinationFile);
        Task<BinaryData> DownloadSigningCertificateAsync(MCode pDcobjecttype, MCode pCertificateCode);
        Task DownloadSigningCertificateToFileAsync(MCode pDcobjecttype, MCode pCertificateCode, string pDestinationFile);
        void RemoveSigningCertificate(MCode pDcobjecttype, MCode pCertificateCode);
        Task RemoveSigningCertificateAsync(MCode pDcobjecttype, MCode pCertificateCode);
    }
}
