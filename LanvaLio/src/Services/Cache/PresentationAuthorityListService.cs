using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an authority list service and keeps loaded list records in memory, keyed by their
    /// code. Only Load and LoadAsync read from the cache. Every call that changes a list removes
    /// that list's record, so the next Load fetches it again from the service.
    /// </summary>
    internal sealed class PresentationAuthorityListService : IAuthorityListService, IService
    {
        private readonly IAuthorityListService authorityListService;
        /// <summary>
        /// This cache is owned by this instance alone and starts empty. Records are added only by
        /// Load and LoadAsync.
        /// </summary>
        private readonly Cache<MCode, MAuthorityListInfo> cache;

        public PresentationAuthorityListService(IAuthorityListService authorityListService)
        {
            this.authorityListService = authorityListService;
            cache = new Cache<MCode, MAuthorityListInfo>();
        }



        /// <summary>
        /// Creating a list does not touch the cache. The new code has no record yet, so its first
        /// Load goes to the service.
        /// </summary>
        public MCode Create(MAuthorityListCreateData tmpparamauthorityList)
        {
            return authorityListService.Create(tmpparamauthorityList);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MAuthorityListCreateData tmpparamauthorityList)
        {
            return authorityListService.CreateAsync(tmpparamauthorityList);
        }
        public MInteger Count(MAuthorityListSearchCriteria tmpparamcriteria)
        {
            return authorityListService.Count(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MAuthorityListSearchCriteria tmpparamcriteria)
        {
            return authorityListService.CountAsync(tmpparamcriteria);
        }
        /// <summary>
        /// Search results are passed through and not cached. Even if a returned record is already
        /// cached under its code, the two can differ until that code is removed.
        /// </summary>
        public IList<MAuthorityListInfo> Search(MAuthorityListSearchCriteria tmpparamcriteria)
        {
            return authorityListService.Search(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<IList<MAuthorityListInfo>> SearchAsync(MAuthorityListSearchCriteria tmpparamcriteria)
        {
            return authorityListService.SearchAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A cache hit returns the stored record without calling the service. A record changed
        /// elsewhere, not through this wrapper, stays stale until one of this wrapper's change
        /// calls removes it.
        /// </summary>
        public MAuthorityListInfo Load(MCode tmpparamcode)
        {
            MAuthorityListInfo cacheResult = cache.Get(tmpparamcode);
            // A null from the cache counts as a miss. If the service returned null and it was
            // stored, every later Load for that code calls the service again.
            if (cacheResult != null)
            {
                return cacheResult;
            }

            // If the service throws, nothing is stored and the exception reaches the caller.
            MAuthorityListInfo serviceResult = authorityListService.Load(tmpparamcode);
            cache.Put(tmpparamcode, serviceResult);

            return serviceResult;
        }
        public async Task<MAuthorityListInfo> LoadAsync(MCode tmpparamcode)
        {
            MAuthorityListInfo cacheResult = cache.Get(tmpparamcode);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MAuthorityListInfo serviceResult = await authorityListService.LoadAsync(tmpparamcode);
            cache.Put(tmpparamcode, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// The record is removed only after the remote call returns. If that call throws, the
        /// cached record stays, and the remote list was not reported as changed.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            authorityListService.Desactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            // The removal runs only once the awaited call has finished without a fault. A failed
            // call leaves the cache as it was.
            await authorityListService.DesactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Reactivate(MCode tmpthisinstance)
        {
            authorityListService.Reactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await authorityListService.ReactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Delete(MCode tmpthisinstance)
        {
            authorityListService.Delete(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await authorityListService.DeleteAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Update(MCode tmpthisinstance, MAuthorityListData data)
        {
            authorityListService.Update(tmpthisinstance, data);
            cache.Remove(tmpthisinstance);
        }
        public async Task UpdateAsync(MCode tmpthisinstance, MAuthorityListData data)
        {
            await authorityListService.UpdateAsync(tmpthisinstance, data);
            cache.Remove(tmpthisinstance);
        }
        public void PartialUpdate(MCode tmpthisinstance, MAuthorityListPartialUpdateData partialData)
        {
            authorityListService.PartialUpdate(tmpthisinstance, partialData);
            cache.Remove(tmpthisinstance);
        }
        public async Task PartialUpdateAsync(MCode tmpthisinstance, MAuthorityListPartialUpdateData partialData)
        {
            await authorityListService.PartialUpdateAsync(tmpthisinstance, partialData);
            cache.Remove(tmpthisinstance);
        }
        /// <summary>
        /// An entry change removes the record of the list that owns it, not anything keyed by the
        /// entry's own code. The list record as loaded may no longer match its entries.
        /// </summary>
        public MCode AddEntry(MCode tmpthisinstance, MAuthorityListEntryInfo entry)
        {
            // The result is captured before the removal so the new entry's code is still returned
            // after the list is dropped from the cache.
            var res = authorityListService.AddEntry(tmpthisinstance, entry);
            cache.Remove(tmpthisinstance);
            return res;
        }
        public async Task<MCode> AddEntryAsync(MCode tmpthisinstance, MAuthorityListEntryInfo entry)
        {
            var res = await authorityListService.AddEntryAsync(tmpthisinstance, entry);
            cache.Remove(tmpthisinstance);
            return res;
        }
        public void UpdateEntry(MCode tmpthisinstance, MCode alentry, MAuthorityListEntryInfo entry)
        {
            authorityListService.UpdateEntry(tmpthisinstance, alentry, entry);
            cache.Remove(tmpthisinstance);
        }
        public async Task UpdateEntryAsync(MCode tmpthisinstance, MCode alentry, MAuthorityListEntryInfo entry)
        {
            await authorityListService.UpdateEntryAsync(tmpthisinstance, alentry, entry);
            cache.Remove(tmpthisinstance);
        }
        /// <summary>
        /// The code of the deleted entry is not a cache key here. Only the owning list's code is
        /// removed.
        /// </summary>
        public void DeleteEntry(MCode tmpthisinstance, MCode entry)
        {
            authorityListService.DeleteEntry(tmpthisinstance, entry);
            cache.Remove(tmpthisinstance);
        }
        public async Task DeleteEntryAsync(MCode tmpthisinstance, MCode entry)
        {
            await authorityListService.DeleteEntryAsync(tmpthisinstance, entry);
            cache.Remove(tmpthisinstance);
        }
    }
}
