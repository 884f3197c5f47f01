/*
 * Puts a per-instance cache of MExternalTableListInfo, keyed by list code, in front of an
 * IExternalTableListService. Load and LoadAsync serve from the cache when it gives a non-null
 * value; otherwise they fetch from the wrapped service and store the result. Update, Desactivate,
 * Reactivate and Delete run on the wrapped service and then evict that list's code. Create, Count,
 * Search and all entry and value queries are forwarded unchanged and never read or fill the cache.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationExternalTableListService : IExternalTableListService, IService
    {
        /// <summary>
        /// The wrapped service that each method forwards to.
        /// </summary>
        private readonly IExternalTableListService externalTableListService;
        /// <summary>
        /// List info by list code, added to only by Load and LoadAsync and removed from only by the
        /// changing methods.
        /// </summary>
        private readonly Cache<MCode, MExternalTableListInfo> cache;

        /// <summary>
        /// A fresh empty cache is made for each wrapper instance, so instances share no entries.
        /// </summary>
        public PresentationExternalTableListService(IExternalTableListService externalTableListService)
        {
            this.externalTableListService = externalTableListService;
            cache = new Cache<MCode, MExternalTableListInfo>();
        }



        /// <summary>
        /// No cache access; the new list is cached on its first Load.
        /// </summary>
        public MCode Create(MExternalTableListCreateData externalTableList)
        {
            return externalTableListService.Create(externalTableList);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MExternalTableListCreateData externalTableList)
        {
            return externalTableListService.CreateAsync(externalTableList);
        }
        public MInteger Count(MExternalTableListSearchCriteria criteria)
        {
            return externalTableListService.Count(criteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MExternalTableListSearchCriteria criteria)
        {
            return externalTableListService.CountAsync(criteria);
        }
        /// <summary>
        /// Search results are not stored, so a later Load of a listed code still makes one call to
        /// the wrapped service.
        /// </summary>
        public IList<MExternalTableListInfo> Search(MExternalTableListSearchCriteria criteria)
        {
            return externalTableListService.Search(criteria);
        }
        public System.Threading.Tasks.Task<IList<MExternalTableListInfo>> SearchAsync(MExternalTableListSearchCriteria criteria)
        {
            return externalTableListService.SearchAsync(criteria);
        }

        /// <summary>
        /// A null from the cache counts as a miss. For example, Load(c) on an empty cache calls the
        /// wrapped Load and puts the result under c, and the next Load(c) returns that object with
        /// no service call. A null result from the service is stored but reads as a miss again.
        /// </summary>
        public MExternalTableListInfo Load(MCode code)
        {
            MExternalTableListInfo cacheResult = cache.Get(code);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MExternalTableListInfo serviceResult = externalTableListService.Load(code);
            cache.Put(code, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Follows the order of Load with the fetch awaited; concurrent misses each await the
        /// wrapped LoadAsync.
        /// </summary>
        public async Task<MExternalTableListInfo> LoadAsync(MCode code)
        {
            MExternalTableListInfo cacheResult = cache.Get(code);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MExternalTableListInfo serviceResult = await externalTableListService.LoadAsync(code);
            cache.Put(code, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// Eviction follows the wrapped call, so a failed update leaves the cached info in place,
        /// and a Load after a successful one fetches fresh data.
        /// </summary>
        public void Update(MCode externalTableList, MExternalTableListData data)
        {
            externalTableListService.Update(externalTableList, data);
            cache.Remove(externalTableList);
        }
        public async Task UpdateAsync(MCode externalTableList, MExternalTableListData data)
        {
            await externalTableListService.UpdateAsync(externalTableList, data);
            cache.Remove(externalTableList);
        }
        public void Desactivate(MCode externalTableList)
        {
            externalTableListService.Desactivate(externalTableList);
            cache.Remove(externalTableList);
        }
        public async Task DesactivateAsync(MCode externalTableList)
        {
            await externalTableListService.DesactivateAsync(externalTableList);
            cache.Remove(externalTableList);
        }
        public void Reactivate(MCode externalTableList)
        {
            externalTableListService.Reactivate(externalTableList);
            cache.Remove(externalTableList);
        }
        public async Task ReactivateAsync(MCode externalTableList)
        {
            await externalTableListService.ReactivateAsync(externalTableList);
            cache.Remove(externalTableList);
        }
        public void Delete(MCode externalTableList)
        {
            externalTableListService.Delete(externalTableList);
            cache.Remove(externalTableList);
        }
        public async Task DeleteAsync(MCode externalTableList)
        {
            await externalTableListService.DeleteAsync(externalTableList);
            cache.Remove(externalTableList);
        }
        /// <summary>
        /// Entry queries take load data rather than a single code and go straight to the wrapped
        /// service; their results are not cached.
        /// </summary>
        public IList<MExternalTableListEntryData> SearchEntries(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchEntries(data);
        }
        public System.Threading.Tasks.Task<IList<MExternalTableListEntryData>> SearchEntriesAsync(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchEntriesAsync(data);
        }
        /// <summary>
        /// Values are fetched from the wrapped service on every call.
        /// </summary>
        public MExternalTableListValuesEntriesData SearchValues(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchValues(data);
        }
        public System.Threading.Tasks.Task<MExternalTableListValuesEntriesData> SearchValuesAsync(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchValuesAsync(data);
        }
        /// <summary>
        /// Counted by the wrapped service each time; nothing here is cached.
        /// </summary>
        public MInteger CountEntries(MExternalTableListLoadData data)
        {
            return externalTableListService.CountEntries(data);
        }
        public System.Threading.Tasks.Task<MInteger> CountEntriesAsync(MExternalTableListLoadData data)
        {
            return externalTableListService.CountEntriesAsync(data);
        }
        public IList<MExternalTableListEntryFullInfo> SearchEntriesFullInfo(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchEntriesFullInfo(data);
        }
        public System.Threading.Tasks.Task<IList<MExternalTableListEntryFullInfo>> SearchEntriesFullInfoAsync(MExternalTableListLoadData data)
        {
            return externalTableListService.SearchEntriesFullInfoAsync(data);
        }
    }
}
