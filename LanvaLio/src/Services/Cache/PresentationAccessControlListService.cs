using LanvaLio.DataCache;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Caching wrapper around the access-list service: loads are cached per code and writes
    /// invalidate the access-list cache.
    /// </summary>
    internal sealed class PresentationAccessControlListService : IAccessControlListService
    {
        private readonly IAccessControlListService accessControlListService;
        private readonly Cache<MCode, MAccessControlListInfo> cache;
        private readonly Cache<MCode, MAccessControlListInstanceInfo> cacheInstance;

        public PresentationAccessControlListService(IAccessControlListService accessControlListService)
        {
            this.accessControlListService = accessControlListService;
            cache = new Cache<MCode, MAccessControlListInfo>();
            cacheInstance = new Cache<MCode, MAccessControlListInstanceInfo>();
        }

        public MCode Create(MAccessControlListCreateData tmpparamaccesControlList)
        {
            return accessControlListService.Create(tmpparamaccesControlList);
        }
        public Task<MCode> CreateAsync(MAccessControlListCreateData tmpparamaccesControlList)
        {
            return accessControlListService.CreateAsync(tmpparamaccesControlList);
        }
        public MInteger Count(MAccessControlListSearchCriteria tmpparamcriteria)
        {
            return accessControlListService.Count(tmpparamcriteria);
        }
        public Task<MInteger> CountAsync(MAccessControlListSearchCriteria tmpparamcriteria)
        {
            return accessControlListService.CountAsync(tmpparamcriteria);
        }
        
        public IList<MAccessControlListInfo> Search(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.Search(criteria);
        }
        public Task<IList<MAccessControlListInfo>> SearchAsync(MAccessControlListSearchCriteria criteria)
        {
            return accessControlListService.SearchAsync(criteria);
        }
        public MAccessControlListInfo Load(MCode tmpparamcode)
        {
            // A null cached value is treated as a miss, so lookups that load null are fetched
            // again every time.
            MAccessControlListInfo ret = cache.Get(tmpparamcode);
            if (ret != null)
            {
                return ret;
            }

            ret = accessControlListService.Load(tmpparamcode);
            // The cached object itself is returned, so callers modifying it change what later
            // loads see.
            cache.Put(tmpparamcode, ret);

            return ret;
        }
        public async Task<MAccessControlListInfo> LoadAsync(MCode tmpparamcode)
        {
            MAccessControlListInfo ret = cache.Get(tmpparamcode);
            if (ret != null)
            {
                return ret;
            }

            ret = await accessControlListService.LoadAsync(tmpparamcode);
            cache.Put(tmpparamcode, ret);

            return ret;
        }
        public MAccessControlListInstanceInfo LoadInstance(MCode tmpparamcode)
        {
            MAccessControlListInstanceInfo ret = cacheInstance.Get(tmpparamcode);
            if (ret != null)
            {
                // Instances are returned as copies, so callers cannot alter the cached instance.
                return new MAccessControlListInstanceInfo(ret);
            }

            ret = accessControlListService.LoadInstance(tmpparamcode);
            // Instance entries are never invalidated by any method here; they stay until the
            // wrapper is discarded or replaced through the factory.
            cacheInstance.Put(tmpparamcode, ret);

            return new MAccessControlListInstanceInfo(ret);
        }
        public async Task<MAccessControlListInstanceInfo> LoadInstanceAsync(MCode tmpparamcode)
        {
            MAccessControlListInstanceInfo ret = cacheInstance.Get(tmpparamcode);
            if (ret != null)
            {
                return new MAccessControlListInstanceInfo(ret);
            }

            ret = await accessControlListService.LoadInstanceAsync(tmpparamcode);
            cacheInstance.Put(tmpparamcode, ret);

            return new MAccessControlListInstanceInfo(ret);
        }

        public void Update(MCode tmpthisinstance, MAccessControlListData tmpparamdata)
        {
            accessControlListService.Update(tmpthisinstance, tmpparamdata);
            // Invalidated only after the server call succeeds; if it throws, the old entry
            // remains.
            cache.Remove(tmpthisinstance);
        }
        public async Task UpdateAsync(MCode tmpthisinstance, MAccessControlListData tmpparamdata)
        {
            await accessControlListService.UpdateAsync(tmpthisinstance, tmpparamdata);
            cache.Remove(tmpthisinstance);
        }
        public void Desactivate(MCode tmpthisinstance)
        {
            accessControlListService.Desactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await accessControlListService.DesactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Reactivate(MCode tmpthisinstance)
        {
            accessControlListService.Reactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await accessControlListService.ReactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Delete(MCode tmpthisinstance)
        {
            accessControlListService.Delete(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await accessControlListService.DeleteAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
    }

}
