/*
 * Wraps another access control list service and puts a per-code memory cache in front of its Load
 * and LoadInstance calls, while Create, Count and Search go straight through uncached. Load and
 * LoadInstance fill their caches on a miss. Update, Desactivate, Reactivate and Delete drop the
 * cached definition for that code after the wrapped call returns. The wrapped service comes in
 * through the constructor, and every call reaches it whenever the cache has nothing to offer.
 */
using LanvaLio.DataCache;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationAccessControlListService : IAccessControlListService
    {
        /// <summary>
        /// Inner service that does the real work; every pass-through method and every cache miss
        /// calls it.
        /// </summary>
        private readonly IAccessControlListService accessControlListService;
        /// <summary>
        /// Cached ACL definitions keyed by code; the mutating methods below remove entries from
        /// here.
        /// </summary>
        private readonly Cache<MCode, MAccessControlListInfo> cache;
        /// <summary>
        /// Cached ACL instances keyed by code, kept apart from the definitions because the two load
        /// calls return different types.
        /// </summary>
        private readonly Cache<MCode, MAccessControlListInstanceInfo> cacheInstance;

        public PresentationAccessControlListService(IAccessControlListService accessControlListService)
        {
            this.accessControlListService = accessControlListService;
            cache = new Cache<MCode, MAccessControlListInfo>();
            cacheInstance = new Cache<MCode, MAccessControlListInstanceInfo>();
        }

        public MCode Create(MAccessControlListCreateData accessControlList)
        {
            return accessControlListService.Create(accessControlList);
        }
        public Task<MCode> CreateAsync(MAccessControlListCreateData accessControlList)
        {
            return accessControlListService.CreateAsync(accessControlList);
        }
        public MInteger Count(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.Count(criteria);
        }
        public Task<MInteger> CountAsync(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.CountAsync(criteria);
        }
        
        public IList<MAccessControlListInfo> Search(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.Search(criteria);
        }
        public Task<IList<MAccessControlListInfo>> SearchAsync(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.SearchAsync(criteria);
        }
        public MAccessControlListInfo Load(MCode code)
        {
            MAccessControlListInfo ret = cache.Get(code);
            // A null from the cache counts as a miss, so a code whose inner Load returned null is
            // fetched again on the next call.
            if (ret != null)
            {
                return ret;
            }

            ret = accessControlListService.Load(code);
            // Stores the value before returning so later calls for the same code skip the inner
            // service; the stored reference itself is returned, so every caller of Load for that
            // code gets the same object.
            cache.Put(code, ret);

            return ret;
        }
        public async Task<MAccessControlListInfo> LoadAsync(MCode code)
        {
            MAccessControlListInfo ret = cache.Get(code);
            if (ret != null)
            {
                return ret;
            }

            ret = await accessControlListService.LoadAsync(code);
            cache.Put(code, ret);

            return ret;
        }
        public MAccessControlListInstanceInfo LoadInstance(MCode code)
        {
            MAccessControlListInstanceInfo ret = cacheInstance.Get(code);
            if (ret != null)
            {
                // Unlike Load, hands back a new object built from the cached one rather than the
                // cached reference, so callers never hold the object kept in the cache.
                return new MAccessControlListInstanceInfo(ret);
            }

            ret = accessControlListService.LoadInstance(code);
            // The cache keeps the object returned by the inner service; only the newly built
            // object around it leaves this method.
            cacheInstance.Put(code, ret);

            return new MAccessControlListInstanceInfo(ret);
        }
        public async Task<MAccessControlListInstanceInfo> LoadInstanceAsync(MCode code)
        {
            MAccessControlListInstanceInfo ret = cacheInstance.Get(code);
            if (ret != null)
            {
                return new MAccessControlListInstanceInfo(ret);
            }

            // Same miss path as LoadInstance: fetch, store, then return a new object built from
            // the stored one.
            ret = await accessControlListService.LoadInstanceAsync(code);
            cacheInstance.Put(code, ret);

            return new MAccessControlListInstanceInfo(ret);
        }

        public void Update(MCode accessControlList, MAccessControlListData data)
        {
            accessControlListService.Update(accessControlList, data);
            // Removal runs only after the inner update returns; if that call throws, the cached
            // definition stays and Load keeps returning it.
            cache.Remove(accessControlList);
        }
        public async Task UpdateAsync(MCode accessControlList, MAccessControlListData data)
        {
            await accessControlListService.UpdateAsync(accessControlList, data);
            // Awaiting first keeps the same order as Update: the entry is dropped only once the
            // asynchronous update has completed.
            cache.Remove(accessControlList);
        }
        public void Desactivate(MCode accessControlList)
        {
            accessControlListService.Desactivate(accessControlList);
            // A status change alters the loaded definition, so the cached entry is dropped to send
            // the next Load back to the inner service.
            cache.Remove(accessControlList);
        }
        public async Task DesactivateAsync(MCode accessControlList)
        {
            await accessControlListService.DesactivateAsync(accessControlList);
            cache.Remove(accessControlList);
        }
        public void Reactivate(MCode accessControlList)
        {
            accessControlListService.Reactivate(accessControlList);
            cache.Remove(accessControlList);
        }
        public async Task ReactivateAsync(MCode accessControlList)
        {
            await accessControlListService.ReactivateAsync(accessControlList);
            cache.Remove(accessControlList);
        }
        public void Delete(MCode accessControlList)
        {
            accessControlListService.Delete(accessControlList);
            // After a delete the entry is dropped, so a later Load for this code goes to the inner
            // service instead of returning the removed definition.
            cache.Remove(accessControlList);
        }
        public async Task DeleteAsync(MCode accessControlList)
        {
            await accessControlListService.DeleteAsync(accessControlList);
            cache.Remove(accessControlList);
        }
    }

}
