using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an ITaskTypeService and keeps task type infos loaded by code in memory. Only Load and
    /// LoadAsync read or fill the cache.
    /// </summary>
    internal sealed class PresentationTaskTypeService : ITaskTypeService
    {
        private readonly ITaskTypeService taskTypeService;

        /// <summary>
        /// Keyed by the MCode passed to Load and to every changing call, so a change drops exactly
        /// the entry Load stored.
        /// </summary>
        private readonly Cache<MCode, MTaskTypeInfo> cache;

        public PresentationTaskTypeService(ITaskTypeService taskTypeService)
        {
            this.taskTypeService = taskTypeService;

            this.cache = new Cache<MCode, MTaskTypeInfo>();
        }

        /// <summary>
        /// A new task type has no entry yet, so nothing is dropped. The first Load of its code
        /// caches it.
        /// </summary>
        public MCode Create(MTaskTypeCreateData tmpparamdefinition)
        {
            return this.taskTypeService.Create(tmpparamdefinition);
        }

        public Task<MCode> CreateAsync(MTaskTypeCreateData tmpparamdefinition)
        {
            return this.taskTypeService.CreateAsync(tmpparamdefinition);
        }

        public MInteger Count(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.Count(tmpparamcriteria);
        }

        public Task<MInteger> CountAsync(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// SearchInfo and SearchCode pass through without touching the cache, so they neither fill
        /// nor refresh entries.
        /// </summary>
        public IList<MTaskTypeInfo> SearchInfo(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.SearchInfo(tmpparamcriteria);
        }

        public Task<IList<MTaskTypeInfo>> SearchInfoAsync(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.SearchInfoAsync(tmpparamcriteria);
        }

        public IList<MCode> SearchCode(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.SearchCode(tmpparamcriteria);
        }

        public Task<IList<MCode>> SearchCodeAsync(MTaskTypeSearchCriteria tmpparamcriteria)
        {
            return this.taskTypeService.SearchCodeAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A cached null is treated as a miss. A null returned by the inner service is still passed
        /// to Put, but later calls miss and ask the inner service again.
        /// </summary>
        public MTaskTypeInfo Load(MCode tmpparaminstance)
        {
            MTaskTypeInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is skipped and the cache keeps its earlier contents.
            result = this.taskTypeService.Load(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        public async Task<MTaskTypeInfo> LoadAsync(MCode tmpparaminstance)
        {
            MTaskTypeInfo result = this.cache.Get(tmpparaminstance);
            if (result != null)
            {
                return result;
            }

            result = await this.taskTypeService.LoadAsync(tmpparaminstance);
            this.cache.Put(tmpparaminstance, result);
            return result;
        }

        /// <summary>
        /// The entry is dropped only after the inner call returns. If it throws, the old entry
        /// stays and Load keeps serving it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MTaskTypeData tmpparamdata)
        {
            this.taskTypeService.Update(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Remove runs only once the awaited call completes. A faulted task leaves the old entry.
        /// </summary>
        public async Task UpdateAsync(MCode tmpthisinstance, MTaskTypeData tmpparamdata)
        {
            await this.taskTypeService.UpdateAsync(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the entry is dropped and the next Load fetches
        /// its new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.taskTypeService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.taskTypeService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.taskTypeService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.taskTypeService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// After a successful Delete the entry is gone, so a later Load goes to the inner service.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.taskTypeService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.taskTypeService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
