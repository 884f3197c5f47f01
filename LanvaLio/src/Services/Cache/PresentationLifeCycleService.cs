using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an ILifeCycleService and keeps life cycle infos loaded by code in memory. Create
    /// passes an MFSM and returns nothing, so no code is known here to cache or drop.
    /// </summary>
    internal sealed class PresentationLifeCycleService : ILifeCycleService
    {
        private readonly ILifeCycleService lifeCycleService;

        /// <summary>
        /// Keyed by the MCode used in Load and in the changing calls, so each change drops the
        /// entry Load stored for the same code.
        /// </summary>
        private readonly Cache<MCode, MLifeCycleInfo> cache;

        public PresentationLifeCycleService(ILifeCycleService lifeCycleService)
        {
            this.lifeCycleService = lifeCycleService;

            this.cache = new Cache<MCode, MLifeCycleInfo>();
        }

        public void Create(MFSM tmpparamlifeCycle)
        {
            this.lifeCycleService.Create(tmpparamlifeCycle);
        }

        public Task CreateAsync(MFSM tmpparamlifeCycle)
        {
            return this.lifeCycleService.CreateAsync(tmpparamlifeCycle);
        }

        public MInteger Count(MLifeCycleSearchCriteria tmpparamcriteria)
        {
            return this.lifeCycleService.Count(tmpparamcriteria);
        }

        public Task<MInteger> CountAsync(MLifeCycleSearchCriteria tmpparamcriteria)
        {
            return this.lifeCycleService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// Search passes through without touching the cache, so it neither fills nor refreshes
        /// cached entries.
        /// </summary>
        public IList<MLifeCycleInfo> Search(MLifeCycleSearchCriteria tmpparamcriteria)
        {
            return this.lifeCycleService.Search(tmpparamcriteria);
        }

        public Task<IList<MLifeCycleInfo>> SearchAsync(MLifeCycleSearchCriteria tmpparamcriteria)
        {
            return this.lifeCycleService.SearchAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A null from the cache is a miss. A null from the inner service is still passed to Put,
        /// yet the next call misses again and asks the inner service.
        /// </summary>
        public MLifeCycleInfo Load(MCode tmpparamcode)
        {
            MLifeCycleInfo result = this.cache.Get(tmpparamcode);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, nothing is put and any earlier state of the cache is kept.
            result = this.lifeCycleService.Load(tmpparamcode);
            this.cache.Put(tmpparamcode, result);
            return result;
        }

        public async Task<MLifeCycleInfo> LoadAsync(MCode tmpparamcode)
        {
            MLifeCycleInfo result = this.cache.Get(tmpparamcode);
            if (result != null)
            {
                return result;
            }

            result = await this.lifeCycleService.LoadAsync(tmpparamcode);
            this.cache.Put(tmpparamcode, result);
            return result;
        }

        /// <summary>
        /// The entry is dropped only once the inner Update returns. When it throws, the old entry
        /// remains and later Loads return it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MFSM tmpparamdata)
        {
            this.lifeCycleService.Update(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Remove runs after the awaited call. A faulted task skips it, leaving the old entry.
        /// </summary>
        public async Task UpdateAsync(MCode tmpthisinstance, MFSM tmpparamdata)
        {
            await this.lifeCycleService.UpdateAsync(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the cached info is dropped and the next Load
        /// fetches the new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.lifeCycleService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.lifeCycleService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.lifeCycleService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.lifeCycleService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// The entry is dropped after a successful Delete, so a later Load asks the inner service
        /// for that code.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.lifeCycleService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.lifeCycleService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
