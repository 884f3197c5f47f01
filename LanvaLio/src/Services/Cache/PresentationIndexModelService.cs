/*
 * Puts a per-instance cache in front of another IIndexModelService and passes every call through
 * to it. Only Load and LoadAsync use the cache: they read it first and, on a miss, store the inner
 * result under the same MCode. Create, Count and the Search methods go straight to the inner
 * service and never read or fill the cache. Update, Desactivate, Reactivate and Delete call the
 * inner service first and then drop that code's entry, so the next Load fetches it again. This
 * class removes entries only in those write methods, so a change made through another path can
 * stay unseen here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationIndexModelService : IIndexModelService
    {
        private readonly IIndexModelService indexModelService;

        /// <summary>
        /// Belongs to this instance only, so two wrappers over the same inner service keep separate
        /// entries.
        /// </summary>
        private readonly Cache<MCode, MIndexModelInfo> cache;

        public PresentationIndexModelService(IIndexModelService indexModelService)
        {
            this.indexModelService = indexModelService;

            this.cache = new Cache<MCode, MIndexModelInfo>();
        }

        /// <summary>
        /// Passes through without touching the cache, because only Load and LoadAsync add entries.
        /// </summary>
        public MCode Create(MIndexModelCreateData definition)
        {
            return this.indexModelService.Create(definition);
        }

        public Task<MCode> CreateAsync(MIndexModelCreateData definition)
        {
            return this.indexModelService.CreateAsync(definition);
        }

        public MIndexModelInfo Load(MCode indexModel)
        {
            MIndexModelInfo result = this.cache.Get(indexModel);
            // A null from Get counts as a miss. A null returned by the inner service is stored
            // too, but it still reads as a miss, so that code goes back to the inner service on
            // every call.
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is never reached and nothing is cached for this code.
            result = this.indexModelService.Load(indexModel);
            this.cache.Put(indexModel, result);
            return result;
        }

        public async Task<MIndexModelInfo> LoadAsync(MCode indexModel)
        {
            MIndexModelInfo result = this.cache.Get(indexModel);
            if (result != null)
            {
                return result;
            }

            // Two concurrent calls that both miss each await the inner service, and whichever Put
            // runs last keeps its entry.
            result = await this.indexModelService.LoadAsync(indexModel);
            this.cache.Put(indexModel, result);
            return result;
        }

        public MInteger Count(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.Count(criteria);
        }

        public Task<MInteger> CountAsync(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.CountAsync(criteria);
        }

        /// <summary>
        /// Search results are returned as they are and are not added to the cache, so they can
        /// differ from a cached Load result for the same code.
        /// </summary>
        public IList<MIndexModelInfo> Search()
        {
            return this.indexModelService.Search();
        }

        public Task<IList<MIndexModelInfo>> SearchAsync()
        {
            return this.indexModelService.SearchAsync();
        }

        public IList<MCode> SearchId(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.SearchId(criteria);
        }

        public Task<IList<MCode>> SearchIdAsync(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.SearchIdAsync(criteria);
        }

        public IList<MIndexModelInfo> SearchWithCriteria(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.SearchWithCriteria(criteria);
        }

        public Task<IList<MIndexModelInfo>> SearchWithCriteriaAsync(MIndexModelSearchCriteria criteria)
        {
            return this.indexModelService.SearchWithCriteriaAsync(criteria);
        }

        public void Update(MCode indexModel, MIndexModelData model)
        {
            // The entry is removed only after the inner Update returns. If Update throws, Remove
            // is skipped and the old entry stays, which matches a write that did not complete.
            this.indexModelService.Update(indexModel, model);
            this.cache.Remove(indexModel);
        }

        public async Task UpdateAsync(MCode indexModel, MIndexModelData model)
        {
            // Remove waits for the awaited task to finish, and a faulted task skips it.
            await this.indexModelService.UpdateAsync(indexModel, model);
            this.cache.Remove(indexModel);
        }

        public void Desactivate(MCode indexModel)
        {
            // Follows the same order as Update: write through first, then evict.
            this.indexModelService.Desactivate(indexModel);
            this.cache.Remove(indexModel);
        }

        public async Task DesactivateAsync(MCode indexModel)
        {
            await this.indexModelService.DesactivateAsync(indexModel);
            this.cache.Remove(indexModel);
        }

        public void Reactivate(MCode indexModel)
        {
            this.indexModelService.Reactivate(indexModel);
            this.cache.Remove(indexModel);
        }

        public async Task ReactivateAsync(MCode indexModel)
        {
            await this.indexModelService.ReactivateAsync(indexModel);
            this.cache.Remove(indexModel);
        }

        public void Delete(MCode indexModel)
        {
            // After Delete, the next Load for this code goes to the inner service instead of
            // returning the evicted entry.
            this.indexModelService.Delete(indexModel);
            this.cache.Remove(indexModel);
        }

        public async Task DeleteAsync(MCode indexModel)
        {
            await this.indexModelService.DeleteAsync(indexModel);
            this.cache.Remove(indexModel);
        }
    }
}
