using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an ILinkCategoryService and keeps link category infos loaded by code in memory. Only
    /// Load and LoadAsync use the cache; all other reads pass straight through.
    /// </summary>
    internal sealed class PresentationLinkCategoryService : ILinkCategoryService
    {
        private readonly ILinkCategoryService linkCategoryService;

        /// <summary>
        /// Keyed by the MCode passed to Load and to every changing call. Update and UpdateRules
        /// both drop the same entry.
        /// </summary>
        private readonly Cache<MCode, MLinkCategoryInfo> cache;

        public PresentationLinkCategoryService(ILinkCategoryService linkCategoryService)
        {
            this.linkCategoryService = linkCategoryService;

            this.cache = new Cache<MCode, MLinkCategoryInfo>();
        }

        /// <summary>
        /// A new category has no entry yet, so nothing is dropped. Its first Load caches it.
        /// </summary>
        public MCode Create(MLinkCategoryCreateData tmpparamcategory)
        {
            return this.linkCategoryService.Create(tmpparamcategory);
        }

        public Task<MCode> CreateAsync(MLinkCategoryCreateData tmpparamcategory)
        {
            return this.linkCategoryService.CreateAsync(tmpparamcategory);
        }

        public MInteger Count(MLinkCategorySearchCriteria tmpparamcriteria)
        {
            return this.linkCategoryService.Count(tmpparamcriteria);
        }

        public Task<MInteger> CountAsync(MLinkCategorySearchCriteria tmpparamcriteria)
        {
            return this.linkCategoryService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// Search results bypass the cache. They do not refresh an entry that Load already stored
        /// for the same code.
        /// </summary>
        public IList<MLinkCategoryInfo> Search(MLinkCategorySearchCriteria tmpparamcriteria)
        {
            return this.linkCategoryService.Search(tmpparamcriteria);
        }

        public Task<IList<MLinkCategoryInfo>> SearchAsync(MLinkCategorySearchCriteria tmpparamcriteria)
        {
            return this.linkCategoryService.SearchAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A cached null is treated as a miss. A null returned by the inner service is still handed
        /// to Put, but the next call misses and asks the inner service again.
        /// </summary>
        public MLinkCategoryInfo Load(MCode tmpparamid)
        {
            MLinkCategoryInfo result = this.cache.Get(tmpparamid);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is skipped and the cache keeps its previous contents.
            result = this.linkCategoryService.Load(tmpparamid);
            this.cache.Put(tmpparamid, result);
            return result;
        }

        public async Task<MLinkCategoryInfo> LoadAsync(MCode tmpparamid)
        {
            MLinkCategoryInfo result = this.cache.Get(tmpparamid);
            if (result != null)
            {
                return result;
            }

            result = await this.linkCategoryService.LoadAsync(tmpparamid);
            this.cache.Put(tmpparamid, result);
            return result;
        }

        /// <summary>
        /// The entry is dropped only after the inner call returns. If it throws, the old entry
        /// stays and Load keeps serving it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MLinkCategoryData tmpparamcategory)
        {
            this.linkCategoryService.Update(tmpthisinstance, tmpparamcategory);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task UpdateAsync(MCode tmpthisinstance, MLinkCategoryData tmpparamcategory)
        {
            await this.linkCategoryService.UpdateAsync(tmpthisinstance, tmpparamcategory);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Rules are part of what Load returns for a category, so changing them must also drop the
        /// cached info, or Load would return the old rules.
        /// </summary>
        public void UpdateRules(MCode tmpthisinstance, MLinkCategoryRules tmpparamrules)
        {
            this.linkCategoryService.UpdateRules(tmpthisinstance, tmpparamrules);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Remove runs only after the awaited call completes. A faulted task keeps the old entry.
        /// </summary>
        public async Task UpdateRulesAsync(MCode tmpthisinstance, MLinkCategoryRules tmpparamrules)
        {
            await this.linkCategoryService.UpdateRulesAsync(tmpthisinstance, tmpparamrules);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the entry is dropped and the next Load fetches
        /// its new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.linkCategoryService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.linkCategoryService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.linkCategoryService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.linkCategoryService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// After a successful Delete the entry is gone, so a later Load goes to the inner service.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.linkCategoryService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.linkCategoryService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
