using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an IRetentionDefinitionService and keeps retention definition infos loaded by code in
    /// memory. Creation, search and counting pass straight to the inner service.
    /// </summary>
    internal sealed class PresentationRetentionDefinitionService : IRetentionDefinitionService
    {
        private readonly IRetentionDefinitionService retentionDefinitionService;

        /// <summary>
        /// Keyed by the MCode used in Load and in the changing calls, so each change drops the
        /// entry Load stored for that code.
        /// </summary>
        private readonly Cache<MCode, MRetentionDefinitionInfo> cache;

        public PresentationRetentionDefinitionService(IRetentionDefinitionService retentionDefinitionService)
        {
            this.retentionDefinitionService = retentionDefinitionService;

            this.cache = new Cache<MCode, MRetentionDefinitionInfo>();
        }

        /// <summary>
        /// A new definition has no cache entry, so nothing is dropped. Its first Load fills the
        /// cache.
        /// </summary>
        public MCode Create(MRetentionDefinitionCreateData tmpparamdefinition)
        {
            return this.retentionDefinitionService.Create(tmpparamdefinition);
        }

        public Task<MCode> CreateAsync(MRetentionDefinitionCreateData tmpparamdefinition)
        {
            return this.retentionDefinitionService.CreateAsync(tmpparamdefinition);
        }

        /// <summary>
        /// Search results are neither read from nor stored in the cache, so they do not refresh an
        /// entry held for the same code.
        /// </summary>
        public IList<MRetentionDefinitionInfo> Search(MRetentionDefinitionSearchCriteria criteria)
        {
            return this.retentionDefinitionService.Search(criteria);
        }

        public Task<IList<MRetentionDefinitionInfo>> SearchAsync(MRetentionDefinitionSearchCriteria criteria)
        {
            return this.retentionDefinitionService.SearchAsync(criteria);
        }

        public MInteger Count(MRetentionDefinitionSearchCriteria tmpparamsearchCriteria)
        {
            return this.retentionDefinitionService.Count(tmpparamsearchCriteria);
        }

        public Task<MInteger> CountAsync(MRetentionDefinitionSearchCriteria tmpparamsearchCriteria)
        {
            return this.retentionDefinitionService.CountAsync(tmpparamsearchCriteria);
        }

        /// <summary>
        /// A null from the cache means a miss. A null from the inner service is still given to Put,
        /// yet the next call misses again and asks the inner service.
        /// </summary>
        public MRetentionDefinitionInfo Load(MCode tmpparaminstance)
        {
            MRetentionDefinitionInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is not reached and the cache is unchanged.
            result = this.retentionDefinitionService.Load(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        public async Task<MRetentionDefinitionInfo> LoadAsync(MCode tmpparaminstance)
        {
            MRetentionDefinitionInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            result = await this.retentionDefinitionService.LoadAsync(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        /// <summary>
        /// The entry is dropped only after the inner Update returns. If it throws, the old entry
        /// remains and later Loads return it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MRetentionDefinitionUpdateData tmpparamdefinition)
        {
            this.retentionDefinitionService.Update(tmpthisinstance, tmpparamdefinition);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Remove runs after the awaited call completes. A faulted task skips it, as in Update.
        /// </summary>
        public async Task UpdateAsync(MCode tmpthisinstance, MRetentionDefinitionUpdateData tmpparamdefinition)
        {
            await this.retentionDefinitionService.UpdateAsync(tmpthisinstance, tmpparamdefinition);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the cached info is dropped to make the next
        /// Load fetch the new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.retentionDefinitionService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.retentionDefinitionService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.retentionDefinitionService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.retentionDefinitionService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// After a successful Delete the entry is gone, so a later Load asks the inner service for
        /// that code.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.retentionDefinitionService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.retentionDefinitionService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
