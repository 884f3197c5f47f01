/*
 * Decorates an ILinkCategoryService with a cache for single-category reads and forwards everything
 * else unchanged. Load and LoadAsync look up the MCode in a per-instance cache, call the inner
 * service on a miss and store what comes back. Each write (Update, UpdateRules, Desactivate,
 * Reactivate, Delete, sync or async) first calls the inner service and then removes the entry for
 * that code. Create, Count and Search neither read nor change the cache. Changes made through any
 * other path are not evicted by this class.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationLinkCategoryService : ILinkCategoryService
    {
        private readonly ILinkCategoryService linkCategoryService;

        /// <summary>
        /// One cache per wrapper instance, keyed by the same MCode that the Load and write methods
        /// receive.
        /// </summary>
        private readonly Cache<MCode, MLinkCategoryInfo> cache;

        public PresentationLinkCategoryService(ILinkCategoryService linkCategoryService)
        {
            this.linkCategoryService = linkCategoryService;

            this.cache = new Cache<MCode, MLinkCategoryInfo>();
        }

        /// <summary>
        /// The cache is left alone; the new category is cached only when it is first loaded.
        /// </summary>
        public MCode Create(MLinkCategoryCreateData category)
        {
            return this.linkCategoryService.Create(category);
        }

        public Task<MCode> CreateAsync(MLinkCategoryCreateData category)
        {
            return this.linkCategoryService.CreateAsync(category);
        }

        public MInteger Count(MLinkCategorySearchCriteria criteria)
        {
            return this.linkCategoryService.Count(criteria);
        }

        public Task<MInteger> CountAsync(MLinkCategorySearchCriteria criteria)
        {
            return this.linkCategoryService.CountAsync(criteria);
        }

        /// <summary>
        /// Search results bypass the cache and are not used to fill it.
        /// </summary>
        public IList<MLinkCategoryInfo> Search(MLinkCategorySearchCriteria criteria)
        {
            return this.linkCategoryService.Search(criteria);
        }

        public Task<IList<MLinkCategoryInfo>> SearchAsync(MLinkCategorySearchCriteria criteria)
        {
            return this.linkCategoryService.SearchAsync(criteria);
        }

        public MLinkCategoryInfo Load(MCode id)
        {
            // Get returning null is treated as a miss, including when null was what the inner
            // service returned and was stored.
            MLinkCategoryInfo result = this.cache.Get(id);
            if (result != null)
            {
                return result;
            }

            // If this call throws, nothing is stored and the exception reaches the caller.
            result = this.linkCategoryService.Load(id);
            this.cache.Put(id, result);
            return result;
        }

        public async Task<MLinkCategoryInfo> LoadAsync(MCode id)
        {
            MLinkCategoryInfo result = this.cache.Get(id);
            if (result != null)
            {
                return result;
            }

            // Two LoadAsync calls missing at the same time both reach the inner service, and the
            // second Put overwrites the first.
            result = await this.linkCategoryService.LoadAsync(id);
            this.cache.Put(id, result);
            return result;
        }

        public void Update(MCode linkCategory, MLinkCategoryData category)
        {
            // Removal follows the inner write, so a throwing Update leaves the previous entry in
            // place.
            this.linkCategoryService.Update(linkCategory, category);
            this.cache.Remove(linkCategory);
        }

        public async Task UpdateAsync(MCode linkCategory, MLinkCategoryData category)
        {
            await this.linkCategoryService.UpdateAsync(linkCategory, category);
            this.cache.Remove(linkCategory);
        }

        /// <summary>
        /// Rules belong to the cached category info, so changing them evicts the entry just as
        /// Update does.
        /// </summary>
        public void UpdateRules(MCode linkCategory, MLinkCategoryRules rules)
        {
            this.linkCategoryService.UpdateRules(linkCategory, rules);
            this.cache.Remove(linkCategory);
        }

        /// <summary>
        /// Remove runs only after the awaited task completes successfully.
        /// </summary>
        public async Task UpdateRulesAsync(MCode linkCategory, MLinkCategoryRules rules)
        {
            await this.linkCategoryService.UpdateRulesAsync(linkCategory, rules);
            this.cache.Remove(linkCategory);
        }

        public void Desactivate(MCode linkCategory)
        {
            this.linkCategoryService.Desactivate(linkCategory);
            this.cache.Remove(linkCategory);
        }

        public async Task DesactivateAsync(MCode linkCategory)
        {
            await this.linkCategoryService.DesactivateAsync(linkCategory);
            this.cache.Remove(linkCategory);
        }

        public void Reactivate(MCode linkCategory)
        {
            this.linkCategoryService.Reactivate(linkCategory);
            this.cache.Remove(linkCategory);
        }

        public async Task ReactivateAsync(MCode linkCategory)
        {
            await this.linkCategoryService.ReactivateAsync(linkCategory);
            this.cache.Remove(linkCategory);
        }

        /// <summary>
        /// After a successful Delete, the entry is gone, and the next Load for this code asks the
        /// inner service again.
        /// </summary>
        public void Delete(MCode linkCategory)
        {
            this.linkCategoryService.Delete(linkCategory);
            this.cache.Remove(linkCategory);
        }

        /// <summary>
        /// A faulted DeleteAsync skips Remove and keeps any cached entry.
        /// </summary>
        public async Task DeleteAsync(MCode linkCategory)
        {
            await this.linkCategoryService.DeleteAsync(linkCategory);
            this.cache.Remove(linkCategory);
        }
    }
}
