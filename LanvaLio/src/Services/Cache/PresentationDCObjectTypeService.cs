using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;
using LanvaLio.Types;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an object type service and caches loaded type records by code. Besides the usual
    /// change calls, adding or removing a binary content template or a signing certificate also
    /// removes the type's record. Downloads, searches, path computation and index model updates
    /// pass through and leave the cache alone.
    /// </summary>
    internal sealed class PresentationDCObjectTypeService : IDCObjectTypeService, IService
    {
        private readonly IDCObjectTypeService dcobjectTypeService;
        /// <summary>
        /// Keyed by type code only. Templates and certificates have their own codes, but those are
        /// never keys here.
        /// </summary>
        private readonly Cache<MCode, MDCObjectTypeInfo> cache;

        public PresentationDCObjectTypeService(IDCObjectTypeService dcobjectTypeService)
        {
            this.dcobjectTypeService = dcobjectTypeService;
            cache = new Cache<MCode, MDCObjectTypeInfo>();
        }



        /// <summary>
        /// Creation leaves the cache untouched. The new type is fetched by its first Load.
        /// </summary>
        public MCode Create(MDCObjectTypeCreateData tmpparamdata)
        {
            return dcobjectTypeService.Create(tmpparamdata);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MDCObjectTypeCreateData tmpparamdata)
        {
            return dcobjectTypeService.CreateAsync(tmpparamdata);
        }
        public IList<MCode> SearchCode(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.SearchCode(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<IList<MCode>> SearchCodeAsync(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.SearchCodeAsync(tmpparamcriteria);
        }
        public IList<MDCObjectTypeInfo> SearchInfo(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchInfo(criteria);
        }
        public System.Threading.Tasks.Task<IList<MDCObjectTypeInfo>> SearchInfoAsync(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchInfoAsync(criteria);
        }
        /// <summary>
        /// This result is not cached and is fetched from the service on every call.
        /// </summary>
        public MCode SearchCommonIndexModel(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.SearchCommonIndexModel(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<MCode> SearchCommonIndexModelAsync(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.SearchCommonIndexModelAsync(tmpparamcriteria);
        }
        /// <summary>
        /// Type paths are computed by the service on every call. Dropping a type from the cache
        /// does not affect this call.
        /// </summary>
        public IList<MCodeList> ComputeTypePaths(MCode tmpparaminstance)
        {
            return dcobjectTypeService.ComputeTypePaths(tmpparaminstance);
        }
        public System.Threading.Tasks.Task<IList<MCodeList>> ComputeTypePathsAsync(MCode tmpparaminstance)
        {
            return dcobjectTypeService.ComputeTypePathsAsync(tmpparaminstance);
        }
        public MInteger Count(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.Count(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MDCObjectTypeSearchCriteria tmpparamcriteria)
        {
            return dcobjectTypeService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A hit returns the stored record without a remote call. Only this wrapper's own change
        /// calls remove it.
        /// </summary>
        public MDCObjectTypeInfo Load(MCode tmpparaminstance)
        {
            // A null lookup counts as a miss, so a null stored after a null service result gives
            // no benefit and reloads each time.
            MDCObjectTypeInfo cacheResult = cache.Get(tmpparaminstance);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectTypeInfo serviceResult = dcobjectTypeService.Load(tmpparaminstance);
            cache.Put(tmpparaminstance, serviceResult);

            return serviceResult;
        }
        public async Task<MDCObjectTypeInfo> LoadAsync(MCode tmpparaminstance)
        {
            MDCObjectTypeInfo cacheResult = cache.Get(tmpparaminstance);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectTypeInfo serviceResult = await dcobjectTypeService.LoadAsync(tmpparaminstance);
            cache.Put(tmpparaminstance, serviceResult);

            return serviceResult;
        }

        /// <summary>
        /// This call may change an index model, but it removes nothing from the cache. Type records
        /// already cached stay as they are.
        /// </summary>
        public MIndexModelInfo UpdateIndexModelBasedOnContext(MDCObjectTypeContextUpdateIndexModelData updateData)
        {
            return dcobjectTypeService.UpdateIndexModelBasedOnContext(updateData);
        }
        public System.Threading.Tasks.Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MDCObjectTypeContextUpdateIndexModelData updateData)
        {
            return dcobjectTypeService.UpdateIndexModelBasedOnContextAsync(updateData);
        }
        /// <summary>
        /// The type's record is removed only after the service update returns without throwing.
        /// </summary>
        public void Update(MCode tmpthisinstance, MDCObjectTypeData tmpparamdata)
        {
            dcobjectTypeService.Update(tmpthisinstance, tmpparamdata);
            cache.Remove(tmpthisinstance);
        }
        public async Task UpdateAsync(MCode tmpthisinstance, MDCObjectTypeData tmpparamdata)
        {
            await dcobjectTypeService.UpdateAsync(tmpthisinstance, tmpparamdata);
            cache.Remove(tmpthisinstance);
        }
        public void Desactivate(MCode tmpthisinstance)
        {
            dcobjectTypeService.Desactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await dcobjectTypeService.DesactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Reactivate(MCode tmpthisinstance)
        {
            dcobjectTypeService.Reactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await dcobjectTypeService.ReactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Delete(MCode tmpthisinstance)
        {
            dcobjectTypeService.Delete(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await dcobjectTypeService.DeleteAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        /// <summary>
        /// A download reads a template and does not change the type, so the cached record is kept.
        /// </summary>
        public BinaryData DownloadBinaryContentTemplate(MCode tmpthisinstance, MCode templateCode)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplate(tmpthisinstance, templateCode);
        }
        public System.Threading.Tasks.Task<BinaryData> DownloadBinaryContentTemplateAsync(MCode tmpthisinstance, MCode templateCode)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplateAsync(tmpthisinstance, templateCode);
        }
        /// <summary>
        /// Adding a template changes the type, so its cached record is removed. The result is
        /// captured first so it can still be returned.
        /// </summary>
        public MDCObjectTypeBCTemplateBaseInfo AddBinaryContentTemplate(MCode tmpthisinstance, MDCObjectTypeBCTemplateCreateData template)
        {
            var res = dcobjectTypeService.AddBinaryContentTemplate(tmpthisinstance, template);
            cache.Remove(tmpthisinstance);
            return res;
        }
        public async Task<MDCObjectTypeBCTemplateBaseInfo> AddBinaryContentTemplateAsync(MCode tmpthisinstance, MDCObjectTypeBCTemplateCreateData template)
        {
            var res = await dcobjectTypeService.AddBinaryContentTemplateAsync(tmpthisinstance, template);
            cache.Remove(tmpthisinstance);
            return res;
        }
        /// <summary>
        /// The template code is not a cache key. Only the owning type's record is removed.
        /// </summary>
        public void RemoveBinaryContentTemplate(MCode tmpthisinstance, MCode templateCode)
        {
            dcobjectTypeService.RemoveBinaryContentTemplate(tmpthisinstance, templateCode);
            cache.Remove(tmpthisinstance);
        }
        public async Task RemoveBinaryContentTemplateAsync(MCode tmpthisinstance, MCode templateCode)
        {
            await dcobjectTypeService.RemoveBinaryContentTemplateAsync(tmpthisinstance, templateCode);
            cache.Remove(tmpthisinstance);
        }
        /// <summary>
        /// Adding a certificate changes the type as loaded, so the type's record is removed after
        /// the service call succeeds.
        /// </summary>
        public MDCObjectTypeSigningCertificateBaseInfo AddSigningCertificate(MCode tmpthisinstance, MDCObjectTypeSigningCertificateCreateData certificateData)
        {
            var res = dcobjectTypeService.AddSigningCertificate(tmpthisinstance, certificateData);
            cache.Remove(tmpthisinstance);
            return res;
        }
        public async Task<MDCObjectTypeSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode tmpthisinstance, MDCObjectTypeSigningCertificateCreateData certificateData)
        {
            var res = await dcobjectTypeService.AddSigningCertificateAsync(tmpthisinstance, certificateData);
            cache.Remove(tmpthisinstance);
            return res;
        }
        /// <summary>
        /// The certificate code is not used as a key. The type's record is removed so the next Load
        /// reflects the change.
        /// </summary>
        public void RemoveSigningCertificate(MCode tmpthisinstance, MCode certificateCode)
        {
            dcobjectTypeService.RemoveSigningCertificate(tmpthisinstance, certificateCode);
            cache.Remove(tmpthisinstance);
        }
        public async Task RemoveSigningCertificateAsync(MCode tmpthisinstance, MCode certificateCode)
        {
            await dcobjectTypeService.RemoveSigningCertificateAsync(tmpthisinstance, certificateCode);
            cache.Remove(tmpthisinstance);
        }
        public BinaryData DownloadSigningCertificate(MCode instance, MCode certificate)
        {
            return dcobjectTypeService.DownloadSigningCertificate(instance, certificate);
        }
        public System.Threading.Tasks.Task<BinaryData> DownloadSigningCertificateAsync(MCode instance, MCode certificate)
        {
            return dcobjectTypeService.DownloadSigningCertificateAsync(instance, certificate);
        }
        /// <summary>
        /// Writing to a file is done entirely by the wrapped service. The cache is not involved, so
        /// the type stays cached.
        /// </summary>
        public void DownloadBinaryContentTemplateToFile(MCode tmpthisinstance, MCode templateCode_, string destinationFile_)
        {
            dcobjectTypeService.DownloadBinaryContentTemplateToFile(tmpthisinstance, templateCode_, destinationFile_);
        }
        public System.Threading.Tasks.Task DownloadBinaryContentTemplateToFileAsync(MCode tmpthisinstance, MCode templateCode_, string destinationFile_)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplateToFileAsync(tmpthisinstance, templateCode_, destinationFile_);
        }
        public void DownloadSigningCertificateToFile(MCode tmpthisinstance, MCode certificateCode_, string destinationFile_)
        {
            dcobjectTypeService.DownloadSigningCertificateToFile(tmpthisinstance, certificateCode_, destinationFile_);
        }
        public System.Threading.Tasks.Task DownloadSigningCertificateToFileAsync(MCode tmpthisinstance, MCode certificateCode_, string destinationFile_)
        {
            return dcobjectTypeService.DownloadSigningCertificateToFileAsync(tmpthisinstance, certificateCode_, destinationFile_);
        }
    }
}
