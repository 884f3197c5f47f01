using System;
using System.Collections.Generic;
using LanvaLio.Messages;
using LanvaLio.DataCache;
using System.Threading.Tasks;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an object class service and caches loaded class records by code. Create, Search and
    /// Count pass straight through. Update, Desactivate, Reactivate and Delete each remove the
    /// class's record after the service call succeeds.
    /// </summary>
    internal sealed class PresentationDCObjectClassService : IDCObjectClassService, IService
    {
        private readonly IDCObjectClassService dcObjectClassService;
        /// <summary>
        /// This cache is filled only by Load and LoadAsync, and emptied one code at a time by the
        /// change calls.
        /// </summary>
        private readonly Cache<MCode, MDCObjectClassInfo> cache;

        public PresentationDCObjectClassService(IDCObjectClassService dcObjectClassService)
        {
            this.dcObjectClassService = dcObjectClassService;
            cache = new Cache<MCode, MDCObjectClassInfo>();
        }


        /// <summary>
        /// A created class is not put in the cache. Its first Load goes to the service.
        /// </summary>
        public MCode Create(MDCObjectClassCreateData tmpparamdata)
        {
            return dcObjectClassService.Create(tmpparamdata);
        }
        public System.Threading.Tasks.Task<MCode> CreateAsync(MDCObjectClassCreateData tmpparamdata)
        {
            return dcObjectClassService.CreateAsync(tmpparamdata);
        }
        /// <summary>
        /// Search results are passed through and never cached. They are not compared with records
        /// already held here.
        /// </summary>
        public IList<MDCObjectClassInfo> Search(MDCObjectClassSearchCriteria tmpparamcriteria)
        {
            return dcObjectClassService.Search(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<IList<MDCObjectClassInfo>> SearchAsync(MDCObjectClassSearchCriteria tmpparamcriteria)
        {
            return dcObjectClassService.SearchAsync(tmpparamcriteria);
        }
        public MInteger Count(MDCObjectClassSearchCriteria tmpparamcriteria)
        {
            return dcObjectClassService.Count(tmpparamcriteria);
        }
        public System.Threading.Tasks.Task<MInteger> CountAsync(MDCObjectClassSearchCriteria tmpparamcriteria)
        {
            return dcObjectClassService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A cached record is returned as is. Changes made outside this wrapper stay invisible
        /// until this wrapper removes the code.
        /// </summary>
        public MDCObjectClassInfo Load(MCode tmpparaminstance)
        {
            // A null lookup counts as a miss. A null returned by the service is stored, but later
            // reads still miss on it and reload.
            MDCObjectClassInfo cacheResult = cache.Get(tmpparaminstance);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectClassInfo serviceResult = dcObjectClassService.Load(tmpparaminstance);
            cache.Put(tmpparaminstance, serviceResult);

            return serviceResult;
        }
        public async Task<MDCObjectClassInfo> LoadAsync(MCode tmpparaminstance)
        {
            MDCObjectClassInfo cacheResult = cache.Get(tmpparaminstance);
            if (cacheResult != null)
            {
                return cacheResult;
            }

            MDCObjectClassInfo serviceResult = await dcObjectClassService.LoadAsync(tmpparaminstance);
            cache.Put(tmpparaminstance, serviceResult);

            return serviceResult;
        }
        /// <summary>
        /// The cache is cleared after the update, and only if the update did not throw. The next
        /// Load then reads the updated class.
        /// </summary>
        public void Update(MCode tmpthisinstance, MDCObjectClassUpdateData tmpparamdata)
        {
            dcObjectClassService.Update(tmpthisinstance, tmpparamdata);
            cache.Remove(tmpthisinstance);
        }
        public async Task UpdateAsync(MCode tmpthisinstance, MDCObjectClassUpdateData tmpparamdata)
        {
            await dcObjectClassService.UpdateAsync(tmpthisinstance, tmpparamdata);
            cache.Remove(tmpthisinstance);
        }
        public void Desactivate(MCode tmpthisinstance)
        {
            dcObjectClassService.Desactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await dcObjectClassService.DesactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Reactivate(MCode tmpthisinstance)
        {
            dcObjectClassService.Reactivate(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await dcObjectClassService.ReactivateAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public void Delete(MCode tmpthisinstance)
        {
            dcObjectClassService.Delete(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await dcObjectClassService.DeleteAsync(tmpthisinstance);
            cache.Remove(tmpthisinstance);
        }
    }
}
