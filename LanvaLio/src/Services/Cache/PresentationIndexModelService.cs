using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an IIndexModelService and keeps index model infos loaded by code in memory. Only Load
    /// and LoadAsync read or fill the cache; every other call goes straight to the inner service.
    /// </summary>
    internal sealed class PresentationIndexModelService : IIndexModelService
    {
        private readonly IIndexModelService indexModelService;

        /// <summary>
        /// Keyed by the same MCode that callers pass to Load and to the changing calls, so an
        /// Update on a code drops exactly the entry that Load stored.
        /// </summary>
        private readonly Cache<MCode, MIndexModelInfo> cache;

        public PresentationIndexModelService(IIndexModelService indexModelService)
        {
            this.indexModelService = indexModelService;

            this.cache = new Cache<MCode, MIndexModelInfo>();
        }

        /// <summary>
        /// A newly created item has no cache entry yet, so there is nothing to drop here; its first
        /// Load fills the cache.
        /// </summary>
        public MCode Create(MIndexModelCreateData tmpparamdefinition)
        {
            return this.indexModelService.Create(tmpparamdefinition);
        }

        public Task<MCode> CreateAsync(MIndexModelCreateData tmpparamdefinition)
        {
            return this.indexModelService.CreateAsync(tmpparamdefinition);
        }

        /// <summary>
        /// A null from the cache counts as a miss. If the inner service returns null, that null is
        /// still handed to Put, but the next call misses again and asks the inner service once
        /// more.
        /// </summary>
        public MIndexModelInfo Load(MCode tmpparaminstance)
        {
            MIndexModelInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is never reached and the cache stays as it was.
            result = this.indexModelService.Load(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        public async Task<MIndexModelInfo> LoadAsync(MCode tmpparaminstance)
        {
            MIndexModelInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            result = await this.indexModelService.LoadAsync(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        public MInteger Count(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.Count(tmpparamcriteria);
        }

        public Task<MInteger> CountAsync(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// Search results are neither read from nor added to the cache. Items they return may
        /// differ from a cached Load result for the same code until that entry is dropped.
        /// </summary>
        public IList<MIndexModelInfo> Search()
        {
            return this.indexModelService.Search();
        }

        public Task<IList<MIndexModelInfo>> SearchAsync()
        {
            return this.indexModelService.SearchAsync();
        }

        public IList<MCode> SearchId(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.SearchId(tmpparamcriteria);
        }

        public Task<IList<MCode>> SearchIdAsync(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.SearchIdAsync(tmpparamcriteria);
        }

        public IList<MIndexModelInfo> SearchWithCriteria(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.SearchWithCriteria(tmpparamcriteria);
        }

        public Task<IList<MIndexModelInfo>> SearchWithCriteriaAsync(MIndexModelSearchCriteria tmpparamcriteria)
        {
            return this.indexModelService.SearchWithCriteriaAsync(tmpparamcriteria);
        }

        /// <summary>
        /// The entry is dropped only after the inner call returns. If Update throws, the old entry
        /// stays and later Loads keep returning it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MIndexModelData tmpparammodel)
        {
            this.indexModelService.Update(tmpthisinstance, tmpparammodel);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// The entry is dropped after the awaited call completes. A faulted task skips the Remove,
        /// as in Update.
        /// </summary>
        public async Task UpdateAsync(MCode tmpthisinstance, MIndexModelData tmpparammodel)
        {
            await this.indexModelService.UpdateAsync(tmpthisinstance, tmpparammodel);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the cached info is dropped to make the next
        /// Load fetch its new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.indexModelService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.indexModelService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.indexModelService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.indexModelService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// After Delete the entry is gone, so a later Load goes to the inner service for that code.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.indexModelService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.indexModelService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
