/*
 * Puts a per-instance cache of MDCObjectTypeInfo, keyed by type code, in front of an
 * IDCObjectTypeService. Load and LoadAsync serve from the cache when it gives non-null, and
 * otherwise fetch from the wrapped service and store the result. Calls that change a type,
 * including adding or removing its binary content templates and signing certificates, run on the
 * wrapped service and then evict that type's code. Searches, counts, path computation, index model
 * updates and downloads are forwarded unchanged and neither read nor change the cache.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;
using LanvaLio.Types;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationDCObjectTypeService : IDCObjectTypeService, IService
    {
        /// <summary>
        /// The wrapped service that each method calls with the same arguments.
        /// </summary>
        private readonly IDCObjectTypeService dcobjectTypeService;
        /// <summary>
        /// Type info by type code; only Load and LoadAsync put into it and only the changing
        /// methods remove from it.
        /// </summary>
        private readonly Cache<MCode, MDCObjectTypeInfo> cache;

        /// <summary>
        /// The cache is created here, so each wrapper instance starts empty and keeps its own
        /// entries for as long as it lives.
        /// </summary>
        public PresentationDCObjectTypeService(IDCObjectTypeService dcobjectTypeService)
        {
            this.dcobjectTypeService = dcobjectTypeService;
            cache = new Cache<MCode, MDCObjectTypeInfo>();
        }



        /// <summary>
        /// Forwarded with no cache access; the new type is cached on its first Load.
        /// </summary>
        public MCode Create(MDCObjectTypeCreateData data)
        {
            return dcobjectTypeService.Create(data);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MDCObjectTypeCreateData data)
        {
            return dcobjectTypeService.CreateAsync(data);
        }
        /// <summary>
        /// Returns codes only; nothing is loaded or cached for them here.
        /// </summary>
        public IList<MCode> SearchCode(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchCode(criteria);
        }
        public System.Threading.Tasks.Task<IList<MCode>> SearchCodeAsync(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchCodeAsync(criteria);
        }
        /// <summary>
        /// Returned infos are not stored, so loading one of them afterwards still costs one call to
        /// the wrapped service.
        /// </summary>
        public IList<MDCObjectTypeInfo> SearchInfo(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchInfo(criteria);
        }
        public System.Threading.Tasks.Task<IList<MDCObjectTypeInfo>> SearchInfoAsync(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchInfoAsync(criteria);
        }
        /// <summary>
        /// Returns a single code from the wrapped service; nothing is cached.
        /// </summary>
        public MCode SearchCommonIndexModel(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchCommonIndexModel(criteria);
        }
        public System.Threading.Tasks.Task<MCode> SearchCommonIndexModelAsync(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.SearchCommonIndexModelAsync(criteria);
        }
        /// <summary>
        /// Computed by the wrapped service on every call; the paths are not cached.
        /// </summary>
        public IList<MCodeList> ComputeTypePaths(MCode dcObjectType)
        {
            return dcobjectTypeService.ComputeTypePaths(dcObjectType);
        }
        public System.Threading.Tasks.Task<IList<MCodeList>> ComputeTypePathsAsync(MCode dcObjectType)
        {
            return dcobjectTypeService.ComputeTypePathsAsync(dcObjectType);
        }
        public MInteger Count(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.Count(criteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MDCObjectTypeSearchCriteria criteria)
        {
            return dcobjectTypeService.CountAsync(criteria);
        }

        /// <summary>
        /// A null from the cache is a miss. For example, Load(t) on an empty cache calls the
        /// wrapped Load and puts the result under t; a second Load(t) returns the stored object
        /// without a service call until one of the changing methods removes t. A null result from
        /// the service is put but still reads as a miss.
        /// </summary>
        public MDCObjectTypeInfo Load(MCode dcObjectType)
        {
            MDCObjectTypeInfo cacheResult = cache.Get(dcObjectType);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectTypeInfo serviceResult = dcobjectTypeService.Load(dcObjectType);
            cache.Put(dcObjectType, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Same order as Load with the fetch awaited; two calls that miss at the same time each
        /// await the wrapped LoadAsync.
        /// </summary>
        public async Task<MDCObjectTypeInfo> LoadAsync(MCode dcObjectType)
        {
            MDCObjectTypeInfo cacheResult = cache.Get(dcObjectType);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectTypeInfo serviceResult = await dcobjectTypeService.LoadAsync(dcObjectType);
            cache.Put(dcObjectType, serviceResult);

            return serviceResult;
        }

        /// <summary>
        /// Forwarded as is; this method removes no cache entry.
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
        /// The wrapped update runs before the eviction, so if it throws, Remove is not reached and
        /// the old info stays cached.
        /// </summary>
        public void Update(MCode dcObjectType, MDCObjectTypeData data)
        {
            dcobjectTypeService.Update(dcObjectType, data);
            cache.Remove(dcObjectType);
        }
        public async Task UpdateAsync(MCode dcObjectType, MDCObjectTypeData data)
        {
            await dcobjectTypeService.UpdateAsync(dcObjectType, data);
            cache.Remove(dcObjectType);
        }
        public void Desactivate(MCode dcObjectType)
        {
            dcobjectTypeService.Desactivate(dcObjectType);
            cache.Remove(dcObjectType);
        }
        public async Task DesactivateAsync(MCode dcObjectType)
        {
            await dcobjectTypeService.DesactivateAsync(dcObjectType);
            cache.Remove(dcObjectType);
        }
        public void Reactivate(MCode dcObjectType)
        {
            dcobjectTypeService.Reactivate(dcObjectType);
            cache.Remove(dcObjectType);
        }
        public async Task ReactivateAsync(MCode dcObjectType)
        {
            await dcobjectTypeService.ReactivateAsync(dcObjectType);
            cache.Remove(dcObjectType);
        }
        public void Delete(MCode dcObjectType)
        {
            dcobjectTypeService.Delete(dcObjectType);
            cache.Remove(dcObjectType);
        }
        public async Task DeleteAsync(MCode dcObjectType)
        {
            await dcobjectTypeService.DeleteAsync(dcObjectType);
            cache.Remove(dcObjectType);
        }
        /// <summary>
        /// Downloads read data only and go straight to the wrapped service with no cache access.
        /// </summary>
        public BinaryData DownloadBinaryContentTemplate(MCode dcObjectType, MCode templateCode)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplate(dcObjectType, templateCode);
        }
        public System.Threading.Tasks.Task<BinaryData> DownloadBinaryContentTemplateAsync(MCode dcObjectType, MCode templateCode)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplateAsync(dcObjectType, templateCode);
        }
        /// <summary>
        /// Adding a template evicts the type's code, and the result from the wrapped service is
        /// returned after the eviction.
        /// </summary>
        public MDCObjectTypeBCTemplateBaseInfo AddBinaryContentTemplate(MCode dcObjectType, MDCObjectTypeBCTemplateCreateData template)
        {
            var res = dcobjectTypeService.AddBinaryContentTemplate(dcObjectType, template);
            cache.Remove(dcObjectType);
            return res;
        }
        public async Task<MDCObjectTypeBCTemplateBaseInfo> AddBinaryContentTemplateAsync(MCode dcObjectType, MDCObjectTypeBCTemplateCreateData template)
        {
            var res = await dcobjectTypeService.AddBinaryContentTemplateAsync(dcObjectType, template);
            cache.Remove(dcObjectType);
            return res;
        }
        /// <summary>
        /// Removing a template evicts by the type code, not the template code, because the cache is
        /// keyed only by type.
        /// </summary>
        public void RemoveBinaryContentTemplate(MCode dcObjectType, MCode templateCode)
        {
            dcobjectTypeService.RemoveBinaryContentTemplate(dcObjectType, templateCode);
            cache.Remove(dcObjectType);
        }
        public async Task RemoveBinaryContentTemplateAsync(MCode dcObjectType, MCode templateCode)
        {
            await dcobjectTypeService.RemoveBinaryContentTemplateAsync(dcObjectType, templateCode);
            cache.Remove(dcObjectType);
        }
        /// <summary>
        /// Like the template calls, adding a certificate evicts the type so that the next Load
        /// fetches it again.
        /// </summary>
        public MDCObjectTypeSigningCertificateBaseInfo AddSigningCertificate(MCode dcObjectType, MDCObjectTypeSigningCertificateCreateData certificateData)
        {
            var res = dcobjectTypeService.AddSigningCertificate(dcObjectType, certificateData);
            cache.Remove(dcObjectType);
            return res;
        }
        public async Task<MDCObjectTypeSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode dcObjectType, MDCObjectTypeSigningCertificateCreateData certificateData)
        {
            var res = await dcobjectTypeService.AddSigningCertificateAsync(dcObjectType, certificateData);
            cache.Remove(dcObjectType);
            return res;
        }
        /// <summary>
        /// Evicts the type code, not the certificate code, once the wrapped removal returns.
        /// </summary>
        public void RemoveSigningCertificate(MCode dcObjectType, MCode certificateCode)
        {
            dcobjectTypeService.RemoveSigningCertificate(dcObjectType, certificateCode);
            cache.Remove(dcObjectType);
        }
        public async Task RemoveSigningCertificateAsync(MCode dcObjectType, MCode certificateCode)
        {
            await dcobjectTypeService.RemoveSigningCertificateAsync(dcObjectType, certificateCode);
            cache.Remove(dcObjectType);
        }
        /// <summary>
        /// The first argument is named instance here, and both arguments are forwarded unchanged.
        /// </summary>
        public BinaryData DownloadSigningCertificate(MCode instance, MCode certificate)
        {
            return dcobjectTypeService.DownloadSigningCertificate(instance, certificate);
        }
        public System.Threading.Tasks.Task<BinaryData> DownloadSigningCertificateAsync(MCode instance, MCode certificate)
        {
            return dcobjectTypeService.DownloadSigningCertificateAsync(instance, certificate);
        }
        /// <summary>
        /// Writes to destinationFile through the wrapped service; the cache is not involved.
        /// </summary>
        public void DownloadBinaryContentTemplateToFile(MCode dcObjectType, MCode templateCode, string destinationFile)
        {
            dcobjectTypeService.DownloadBinaryContentTemplateToFile(dcObjectType, templateCode, destinationFile);
        }
        public System.Threading.Tasks.Task DownloadBinaryContentTemplateToFileAsync(MCode dcObjectType, MCode templateCode, string destinationFile)
        {
            return dcobjectTypeService.DownloadBinaryContentTemplateToFileAsync(dcObjectType, templateCode, destinationFile);
        }
        public void DownloadSigningCertificateToFile(MCode dcObjectType, MCode certificateCode, string destinationFile)
        {
            dcobjectTypeService.DownloadSigningCertificateToFile(dcObjectType, certificateCode, destinationFile);
        }
        public System.Threading.Tasks.Task DownloadSigningCertificateToFileAsync(MCode dcObjectType, MCode certificateCode, string destinationFile)
        {
            return dcobjectTypeService.DownloadSigningCertificateToFileAsync(dcObjectType, certificateCode, destinationFile);
        }
    }
}
