/*
 * Puts a per-instance cache of MAuthorityListInfo, keyed by list code, in front of an
 * IAuthorityListService. Load and LoadAsync read the cache first and call the wrapped service only
 * when it gives null, then store what comes back. Each call that changes a list, including its
 * entry calls, runs on the wrapped service first and then removes that list's code from the cache,
 * so the next Load fetches it again. Create, Count and Search are forwarded unchanged and neither
 * read nor fill the cache.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationAuthorityListService : IAuthorityListService, IService
    {
        /// <summary>
        /// The wrapped service that does the real work; each method forwards its arguments to it
        /// unchanged.
        /// </summary>
        private readonly IAuthorityListService authorityListService;
        /// <summary>
        /// Holds list info by list code; only Load and LoadAsync add to it, and only the changing
        /// methods remove from it.
        /// </summary>
        private readonly Cache<MCode, MAuthorityListInfo> cache;

        /// <summary>
        /// The cache is built here, so it starts empty and belongs to this instance alone; another
        /// wrapper over the same service has its own.
        /// </summary>
        public PresentationAuthorityListService(IAuthorityListService authorityListService)
        {
            this.authorityListService = authorityListService;
            cache = new Cache<MCode, MAuthorityListInfo>();
        }



        /// <summary>
        /// Does not touch the cache; the new code gets an entry only when it is first loaded.
        /// </summary>
        public MCode Create(MAuthorityListCreateData authorityList)
        {
            return authorityListService.Create(authorityList);
        }
        /// <summary>
        /// Returns the wrapped task without awaiting it, so a fault reaches the caller's await as
        /// the wrapped service raised it.
        /// </summary>
        public System.Threading.Tasks.Task<MCode> CreateAsync(MAuthorityListCreateData authorityList)
        {
            return authorityListService.CreateAsync(authorityList);
        }
        public MInteger Count(MAuthorityListSearchCriteria criteria)
        {
            return authorityListService.Count(criteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MAuthorityListSearchCriteria criteria)
        {
            return authorityListService.CountAsync(criteria);
        }
        /// <summary>
        /// Search results are neither cached nor stored under their codes, so a later Load of a
        /// found code still makes one call to the wrapped service.
        /// </summary>
        public IList<MAuthorityListInfo> Search(MAuthorityListSearchCriteria criteria)
        {
            return authorityListService.Search(criteria);
        }
        public System.Threading.Tasks.Task<IList<MAuthorityListInfo>> SearchAsync(MAuthorityListSearchCriteria criteria)
        {
            return authorityListService.SearchAsync(criteria);
        }

        /// <summary>
        /// A null from the cache counts as a miss. For example, the first Load(c) misses, calls the
        /// wrapped Load and puts the result under c, and a second Load(c) returns that stored
        /// object with no service call. A null result from the service is put but still reads as a
        /// miss, so it is fetched again each time.
        /// </summary>
        public MAuthorityListInfo Load(MCode code)
        {
            MAuthorityListInfo cacheResult = cache.Get(code);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MAuthorityListInfo serviceResult = authorityListService.Load(code);
            cache.Put(code, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Follows the same order as Load, with the fetch awaited; two calls that miss at the same
        /// time each call the wrapped service.
        /// </summary>
        public async Task<MAuthorityListInfo> LoadAsync(MCode code)
        {
            MAuthorityListInfo cacheResult = cache.Get(code);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MAuthorityListInfo serviceResult = await authorityListService.LoadAsync(code);
            cache.Put(code, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// The wrapped call runs before the eviction, so a Load that starts after this returns
        /// fetches the changed state; if the wrapped call throws, Remove is never reached and the
        /// cached entry is kept.
        /// </summary>
        public void Desactivate(MCode authorityList)
        {
            authorityListService.Desactivate(authorityList);
            cache.Remove(authorityList);
        }
        /// <summary>
        /// The eviction runs only after the awaited call completes without a fault; a faulted task
        /// skips it.
        /// </summary>
        public async Task DesactivateAsync(MCode authorityList)
        {
            await authorityListService.DesactivateAsync(authorityList);
            cache.Remove(authorityList);
        }
        public void Reactivate(MCode authorityList)
        {
            authorityListService.Reactivate(authorityList);
            cache.Remove(authorityList);
        }
        public async Task ReactivateAsync(MCode authorityList)
        {
            await authorityListService.ReactivateAsync(authorityList);
            cache.Remove(authorityList);
        }
        public void Delete(MCode authorityList)
        {
            authorityListService.Delete(authorityList);
            cache.Remove(authorityList);
        }
        public async Task DeleteAsync(MCode authorityList)
        {
            await authorityListService.DeleteAsync(authorityList);
            cache.Remove(authorityList);
        }
        public void Update(MCode authorityList, MAuthorityListData data)
        {
            authorityListService.Update(authorityList, data);
            cache.Remove(authorityList);
        }
        public async Task UpdateAsync(MCode authorityList, MAuthorityListData data)
        {
            await authorityListService.UpdateAsync(authorityList, data);
            cache.Remove(authorityList);
        }
        public void PartialUpdate(MCode authorityList, MAuthorityListPartialUpdateData partialData)
        {
            authorityListService.PartialUpdate(authorityList, partialData);
            cache.Remove(authorityList);
        }
        public async Task PartialUpdateAsync(MCode authorityList, MAuthorityListPartialUpdateData partialData)
        {
            await authorityListService.PartialUpdateAsync(authorityList, partialData);
            cache.Remove(authorityList);
        }
        /// <summary>
        /// Entry calls evict by the list code, not the entry code, because the cache holds only
        /// list-level info keyed by list code. The code returned by the wrapped service is handed
        /// back after the eviction.
        /// </summary>
        public MCode AddEntry(MCode authorityList, MAuthorityListEntryInfo entry)
        {
            var res = authorityListService.AddEntry(authorityList, entry);
            cache.Remove(authorityList);
            return res;
        }
        public async Task<MCode> AddEntryAsync(MCode authorityList, MAuthorityListEntryInfo entry)
        {
            var res = await authorityListService.AddEntryAsync(authorityList, entry);
            cache.Remove(authorityList);
            return res;
        }
        public void UpdateEntry(MCode authorityList, MCode alentry, MAuthorityListEntryInfo entry)
        {
            authorityListService.UpdateEntry(authorityList, alentry, entry);
            cache.Remove(authorityList);
        }
        public async Task UpdateEntryAsync(MCode authorityList, MCode alentry, MAuthorityListEntryInfo entry)
        {
            await authorityListService.UpdateEntryAsync(authorityList, alentry, entry);
            cache.Remove(authorityList);
        }
        public void DeleteEntry(MCode authorityList, MCode entry)
        {
            authorityListService.DeleteEntry(authorityList, entry);
            cache.Remove(authorityList);
        }
        public async Task DeleteEntryAsync(MCode authorityList, MCode entry)
        {
            await authorityListService.DeleteEntryAsync(authorityList, entry);
            cache.Remove(authorityList);
        }
    }
}
