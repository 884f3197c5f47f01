/*
 * Puts a per-instance cache of MDCObjectClassInfo, keyed by class code, in front of an
 * IDCObjectClassService. Load and LoadAsync return a cached object when the cache gives a non-null
 * one; otherwise they fetch from the wrapped service and store the result. Update, Desactivate,
 * Reactivate and Delete run on the wrapped service first and then evict that code. Create, Search
 * and Count are plain forwards that leave the cache alone.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationDCObjectClassService : IDCObjectClassService, IService
    {
        /// <summary>
        /// The wrapped service that every method delegates to.
        /// </summary>
        private readonly IDCObjectClassService dcObjectClassService;
        /// <summary>
        /// Class info by class code, filled only by the Load methods and emptied only by the
        /// changing ones.
        /// </summary>
        private readonly Cache<MCode, MDCObjectClassInfo> cache;

        public PresentationDCObjectClassService(IDCObjectClassService dcObjectClassService)
        {
            this.dcObjectClassService = dcObjectClassService;
            cache = new Cache<MCode, MDCObjectClassInfo>();
        }


        /// <summary>
        /// Does not touch the cache; the new class is cached on its first Load.
        /// </summary>
        public MCode Create(MDCObjectClassCreateData data)
        {
            return dcObjectClassService.Create(data);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MDCObjectClassCreateData data)
        {
            return dcObjectClassService.CreateAsync(data);
        }
        /// <summary>
        /// Returned infos are not put into the cache, so a Load after a Search still calls the
        /// wrapped service once.
        /// </summary>
        public IList<MDCObjectClassInfo> Search(MDCObjectClassSearchCriteria criteria)
        {
            return dcObjectClassService.Search(criteria);
        }
        public System.Threading.Tasks.Task<IList<MDCObjectClassInfo>> SearchAsync(MDCObjectClassSearchCriteria criteria)
        {
            return dcObjectClassService.SearchAsync(criteria);
        }
        public MInteger Count(MDCObjectClassSearchCriteria criteria)
        {
            return dcObjectClassService.Count(criteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MDCObjectClassSearchCriteria criteria)
        {
            return dcObjectClassService.CountAsync(criteria);
        }

        /// <summary>
        /// A null from the cache is a miss; a null result from the service is stored but reads as a
        /// miss again, so it is refetched on every call.
        /// </summary>
        public MDCObjectClassInfo Load(MCode dcObjectClass)
        {
            MDCObjectClassInfo cacheResult = cache.Get(dcObjectClass);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectClassInfo serviceResult = dcObjectClassService.Load(dcObjectClass);
            cache.Put(dcObjectClass, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Two calls that miss at the same time both await the wrapped LoadAsync.
        /// </summary>
        public async Task<MDCObjectClassInfo> LoadAsync(MCode dcObjectClass)
        {
            MDCObjectClassInfo cacheResult = cache.Get(dcObjectClass);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectClassInfo serviceResult = await dcObjectClassService.LoadAsync(dcObjectClass);
            cache.Put(dcObjectClass, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Eviction follows the wrapped call, so if that call throws, the old cached info stays;
        /// the next Load after a success fetches fresh data.
        /// </summary>
        public void Update(MCode dcObjectClass, MDCObjectClassUpdateData data)
        {
            dcObjectClassService.Update(dcObjectClass, data);
            cache.Remove(dcObjectClass);
        }
        public async Task UpdateAsync(MCode dcObjectClass, MDCObjectClassUpdateData data)
        {
            await dcObjectClassService.UpdateAsync(dcObjectClass, data);
            cache.Remove(dcObjectClass);
        }
        public void Desactivate(MCode dcObjectClass)
        {
            dcObjectClassService.Desactivate(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
        public async Task DesactivateAsync(MCode dcObjectClass)
        {
            await dcObjectClassService.DesactivateAsync(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
        public void Reactivate(MCode dcObjectClass)
        {
            dcObjectClassService.Reactivate(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
        public async Task ReactivateAsync(MCode dcObjectClass)
        {
            await dcObjectClassService.ReactivateAsync(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
        public void Delete(MCode dcObjectClass)
        {
            dcObjectClassService.Delete(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
        public async Task DeleteAsync(MCode dcObjectClass)
        {
            await dcObjectClassService.DeleteAsync(dcObjectClass);
            cache.Remove(dcObjectClass);
        }
    }
}
