/*
 * Caches single-item reads from an IRetentionDefinitionService it wraps and passes every other
 * call straight through. Load and LoadAsync check a per-instance cache keyed by MCode, and on a
 * miss they load from the inner service and store the result. Update, Desactivate, Reactivate and
 * Delete each call the inner service first and then evict that code, so a Load made afterwards
 * fetches fresh data. Create, Search and Count never touch the cache. Entries are removed here
 * only by those write methods, so edits made elsewhere may not be reflected in Load.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationRetentionDefinitionService : IRetentionDefinitionService
    {
        private readonly IRetentionDefinitionService retentionDefinitionService;

        /// <summary>
        /// Separate for each wrapper instance. It is filled by Load and LoadAsync and evicted per
        /// code by the write methods.
        /// </summary>
        private readonly Cache<MCode, MRetentionDefinitionInfo> cache;

        public PresentationRetentionDefinitionService(IRetentionDefinitionService retentionDefinitionService)
        {
            this.retentionDefinitionService = retentionDefinitionService;

            this.cache = new Cache<MCode, MRetentionDefinitionInfo>();
        }

        /// <summary>
        /// Forwarded as is, and no entry is created until the new code is loaded.
        /// </summary>
        public MCode Create(MRetentionDefinitionCreateData definition)
        {
            return this.retentionDefinitionService.Create(definition);
        }

        public Task<MCode> CreateAsync(MRetentionDefinitionCreateData definition)
        {
            return this.retentionDefinitionService.CreateAsync(definition);
        }

        /// <summary>
        /// The returned list is not cached and does not refresh existing entries.
        /// </summary>
        public IList<MRetentionDefinitionInfo> Search(MRetentionDefinitionSearchCriteria criteria)
        {
            return this.retentionDefinitionService.Search(criteria);
        }

        public Task<IList<MRetentionDefinitionInfo>> SearchAsync(MRetentionDefinitionSearchCriteria criteria)
        {
            return this.retentionDefinitionService.SearchAsync(criteria);
        }

        public MInteger Count(MRetentionDefinitionSearchCriteria searchCriteria)
        {
            return this.retentionDefinitionService.Count(searchCriteria);
        }

        public Task<MInteger> CountAsync(MRetentionDefinitionSearchCriteria searchCriteria)
        {
            return this.retentionDefinitionService.CountAsync(searchCriteria);
        }

        public MRetentionDefinitionInfo Load(MCode retentionDefinition)
        {
            MRetentionDefinitionInfo result = this.cache.Get(retentionDefinition);
            // A null counts as a miss. Since a null from the inner service is stored as is, such a
            // code keeps reaching the inner service.
            if (result != null)
            {
                return result;
            }

            // An exception here skips Put, so a failed load caches nothing.
            result = this.retentionDefinitionService.Load(retentionDefinition);
            this.cache.Put(retentionDefinition, result);
            return result;
        }

        public async Task<MRetentionDefinitionInfo> LoadAsync(MCode retentionDefinition)
        {
            MRetentionDefinitionInfo result = this.cache.Get(retentionDefinition);
            if (result != null)
            {
                return result;
            }

            // Concurrent misses on the same code both await the inner service, and the later Put
            // replaces the earlier entry.
            result = await this.retentionDefinitionService.LoadAsync(retentionDefinition);
            this.cache.Put(retentionDefinition, result);
            return result;
        }

        public void Update(MCode retentionDefinition, MRetentionDefinitionUpdateData definition)
        {
            // Evicts only after the inner Update returns. If Update throws, the older cached
            // definition is kept.
            this.retentionDefinitionService.Update(retentionDefinition, definition);
            this.cache.Remove(retentionDefinition);
        }

        public async Task UpdateAsync(MCode retentionDefinition, MRetentionDefinitionUpdateData definition)
        {
            // The eviction waits for the awaited update and is skipped if that task faults.
            await this.retentionDefinitionService.UpdateAsync(retentionDefinition, definition);
            this.cache.Remove(retentionDefinition);
        }

        public void Desactivate(MCode retentionDefinition)
        {
            // Same write-then-evict order as Update, since the cached info would otherwise keep
            // the old state.
            this.retentionDefinitionService.Desactivate(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }

        public async Task DesactivateAsync(MCode retentionDefinition)
        {
            await this.retentionDefinitionService.DesactivateAsync(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }

        public void Reactivate(MCode retentionDefinition)
        {
            this.retentionDefinitionService.Reactivate(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }

        public async Task ReactivateAsync(MCode retentionDefinition)
        {
            await this.retentionDefinitionService.ReactivateAsync(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }

        public void Delete(MCode retentionDefinition)
        {
            // Once the inner Delete succeeds, the entry is removed, so Load no longer returns it
            // from the cache.
            this.retentionDefinitionService.Delete(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }

        public async Task DeleteAsync(MCode retentionDefinition)
        {
            // Remove runs after the awaited delete, and not at all if it fails.
            await this.retentionDefinitionService.DeleteAsync(retentionDefinition);
            this.cache.Remove(retentionDefinition);
        }
    }
}
