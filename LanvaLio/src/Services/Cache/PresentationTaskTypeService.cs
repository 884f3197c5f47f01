/*
 * Wraps an ITaskTypeService and adds a per-instance cache for Load and LoadAsync, keyed by MCode.
 * On a hit the cached MTaskTypeInfo is returned without calling the inner service. On a miss the
 * inner result is stored before being returned. Update, Desactivate, Reactivate and Delete call
 * the inner service and then evict that code, while Create, Count, SearchInfo and SearchCode pass
 * through and leave the cache alone.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationTaskTypeService : ITaskTypeService
    {
        private readonly ITaskTypeService taskTypeService;

        /// <summary>
        /// Not shared with other wrapper instances, and only this class's write methods evict from
        /// it.
        /// </summary>
        private readonly Cache<MCode, MTaskTypeInfo> cache;

        public PresentationTaskTypeService(ITaskTypeService taskTypeService)
        {
            this.taskTypeService = taskTypeService;

            this.cache = new Cache<MCode, MTaskTypeInfo>();
        }

        /// <summary>
        /// Forwarded without caching; the code it returns gets an entry only on a later Load.
        /// </summary>
        public MCode Create(MTaskTypeCreateData definition)
        {
            return this.taskTypeService.Create(definition);
        }

        public Task<MCode> CreateAsync(MTaskTypeCreateData definition)
        {
            return this.taskTypeService.CreateAsync(definition);
        }

        public MInteger Count(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.Count(criteria);
        }

        public Task<MInteger> CountAsync(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.CountAsync(criteria);
        }

        /// <summary>
        /// Search results bypass the cache and do not populate it.
        /// </summary>
        public IList<MTaskTypeInfo> SearchInfo(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.SearchInfo(criteria);
        }

        public Task<IList<MTaskTypeInfo>> SearchInfoAsync(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.SearchInfoAsync(criteria);
        }

        /// <summary>
        /// Only codes are returned here, and they are not checked against or added to the cache.
        /// </summary>
        public IList<MCode> SearchCode(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.SearchCode(criteria);
        }

        public Task<IList<MCode>> SearchCodeAsync(MTaskTypeSearchCriteria criteria)
        {
            return this.taskTypeService.SearchCodeAsync(criteria);
        }

        public MTaskTypeInfo Load(MCode taskType)
        {
            // Null means a miss, so a code whose stored value is null is loaded again each time.
            MTaskTypeInfo result = this.cache.Get(taskType);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, the exception propagates before Put and nothing is cached.
            result = this.taskTypeService.Load(taskType);
            this.cache.Put(taskType, result);
            return result;
        }

        public async Task<MTaskTypeInfo> LoadAsync(MCode taskType)
        {
            MTaskTypeInfo result = this.cache.Get(taskType);
            if (result != null)
            {
                return result;
            }

            // Parallel misses for one code each call the inner service, and the last Put is kept.
            result = await this.taskTypeService.LoadAsync(taskType);
            this.cache.Put(taskType, result);
            return result;
        }

        public void Update(MCode taskType, MTaskTypeData data)
        {
            // Evicts after the write succeeds. A thrown exception skips Remove and leaves the
            // earlier entry.
            this.taskTypeService.Update(taskType, data);
            this.cache.Remove(taskType);
        }

        public async Task UpdateAsync(MCode taskType, MTaskTypeData data)
        {
            // Eviction happens only once the awaited task has completed without fault.
            await this.taskTypeService.UpdateAsync(taskType, data);
            this.cache.Remove(taskType);
        }

        public void Desactivate(MCode taskType)
        {
            this.taskTypeService.Desactivate(taskType);
            this.cache.Remove(taskType);
        }

        public async Task DesactivateAsync(MCode taskType)
        {
            await this.taskTypeService.DesactivateAsync(taskType);
            this.cache.Remove(taskType);
        }

        public void Reactivate(MCode taskType)
        {
            this.taskTypeService.Reactivate(taskType);
            this.cache.Remove(taskType);
        }

        public async Task ReactivateAsync(MCode taskType)
        {
            await this.taskTypeService.ReactivateAsync(taskType);
            this.cache.Remove(taskType);
        }

        public void Delete(MCode taskType)
        {
            // A successful Delete removes the entry, so the next Load goes back to the inner
            // service.
            this.taskTypeService.Delete(taskType);
            this.cache.Remove(taskType);
        }

        public async Task DeleteAsync(MCode taskType)
        {
            await this.taskTypeService.DeleteAsync(taskType);
            this.cache.Remove(taskType);
        }
    }
}
