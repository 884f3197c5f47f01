/*
 * Wraps an ILifeCycleService and forwards every call to it. Load and LoadAsync are served from a
 * per-instance cache keyed by MCode, and the inner service is asked only on a miss. Update,
 * Desactivate, Reactivate and Delete first run on the inner service and then evict that code, so
 * later Loads see the change. Create, Count and Search bypass the cache entirely.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationLifeCycleService : ILifeCycleService
    {
        private readonly ILifeCycleService lifeCycleService;

        /// <summary>
        /// Private to this instance. It is filled only by the two Load methods and emptied per code
        /// by the write methods.
        /// </summary>
        private readonly Cache<MCode, MLifeCycleInfo> cache;

        public PresentationLifeCycleService(ILifeCycleService lifeCycleService)
        {
            this.lifeCycleService = lifeCycleService;

            this.cache = new Cache<MCode, MLifeCycleInfo>();
        }

        /// <summary>
        /// Nothing is cached or evicted here, and no code is returned to key an entry by.
        /// </summary>
        public void Create(MFSM lifeCycle)
        {
            this.lifeCycleService.Create(lifeCycle);
        }

        public Task CreateAsync(MFSM lifeCycle)
        {
            return this.lifeCycleService.CreateAsync(lifeCycle);
        }

        public MInteger Count(MLifeCycleSearchCriteria criteria)
        {
            return this.lifeCycleService.Count(criteria);
        }

        public Task<MInteger> CountAsync(MLifeCycleSearchCriteria criteria)
        {
            return this.lifeCycleService.CountAsync(criteria);
        }

        /// <summary>
        /// Results are not stored, so a later Load still consults the cache, or the inner service
        /// on a miss.
        /// </summary>
        public IList<MLifeCycleInfo> Search(MLifeCycleSearchCriteria criteria)
        {
            return this.lifeCycleService.Search(criteria);
        }

        public Task<IList<MLifeCycleInfo>> SearchAsync(MLifeCycleSearchCriteria criteria)
        {
            return this.lifeCycleService.SearchAsync(criteria);
        }

        public MLifeCycleInfo Load(MCode code)
        {
            MLifeCycleInfo result = this.cache.Get(code);
            // A null value counts as a miss, so a code for which the inner service returns null is
            // fetched again on every call.
            if (result != null)
            {
                return result;
            }

            // An exception from the inner Load propagates before Put, leaving the cache unchanged.
            result = this.lifeCycleService.Load(code);
            this.cache.Put(code, result);
            return result;
        }

        public async Task<MLifeCycleInfo> LoadAsync(MCode code)
        {
            MLifeCycleInfo result = this.cache.Get(code);
            if (result != null)
            {
                return result;
            }

            // Concurrent misses for the same code each call the inner service, and the last Put
            // wins.
            result = await this.lifeCycleService.LoadAsync(code);
            this.cache.Put(code, result);
            return result;
        }

        public void Update(MCode lifeCycle, MFSM data)
        {
            // Eviction comes after the write. If Update throws, the cached entry from before is
            // kept.
            this.lifeCycleService.Update(lifeCycle, data);
            this.cache.Remove(lifeCycle);
        }

        public async Task UpdateAsync(MCode lifeCycle, MFSM data)
        {
            // Runs only when the awaited update completes without fault.
            await this.lifeCycleService.UpdateAsync(lifeCycle, data);
            this.cache.Remove(lifeCycle);
        }

        public void Desactivate(MCode lifeCycle)
        {
            this.lifeCycleService.Desactivate(lifeCycle);
            this.cache.Remove(lifeCycle);
        }

        public async Task DesactivateAsync(MCode lifeCycle)
        {
            await this.lifeCycleService.DesactivateAsync(lifeCycle);
            this.cache.Remove(lifeCycle);
        }

        public void Reactivate(MCode lifeCycle)
        {
            this.lifeCycleService.Reactivate(lifeCycle);
            this.cache.Remove(lifeCycle);
        }

        public async Task ReactivateAsync(MCode lifeCycle)
        {
            await this.lifeCycleService.ReactivateAsync(lifeCycle);
            this.cache.Remove(lifeCycle);
        }

        /// <summary>
        /// Delete evicts the same way, so a later Load asks the inner service instead of returning
        /// the removed entry.
        /// </summary>
        public void Delete(MCode lifeCycle)
        {
            this.lifeCycleService.Delete(lifeCycle);
            this.cache.Remove(lifeCycle);
        }

        public async Task DeleteAsync(MCode lifeCycle)
        {
            await this.lifeCycleService.DeleteAsync(lifeCycle);
            this.cache.Remove(lifeCycle);
        }
    }
}
