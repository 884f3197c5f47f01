using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Wraps an IThesaurusService and keeps full thesaurus infos loaded by code in memory. Short
    /// infos from SearchShortInfo are never cached.
    /// </summary>
    internal sealed class PresentationThesaurusService : IThesaurusService
    {
        private readonly IThesaurusService thesaurusService;

        /// <summary>
        /// Keyed by the MCode used in Load and in the changing calls, so each change drops the
        /// matching entry.
        /// </summary>
        private readonly Cache<MCode, MThesaurusInfo> cache;

        public PresentationThesaurusService(IThesaurusService thesaurusService)
        {
            this.thesaurusService = thesaurusService;

            this.cache = new Cache<MCode, MThesaurusInfo>();
        }

        /// <summary>
        /// A new thesaurus has no entry yet, so nothing is dropped. Its first Load caches it.
        /// </summary>
        public MCode Create(MThesaurusCreateData tmpparamthesaurus)
        {
            return this.thesaurusService.Create(tmpparamthesaurus);
        }

        public Task<MCode> CreateAsync(MThesaurusCreateData tmpparamthesaurus)
        {
            return this.thesaurusService.CreateAsync(tmpparamthesaurus);
        }

        public MInteger Count(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.Count(tmpparamcriteria);
        }

        public Task<MInteger> CountAsync(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.CountAsync(tmpparamcriteria);
        }

        /// <summary>
        /// Search results bypass the cache and do not refresh an entry held for the same code.
        /// </summary>
        public IList<MThesaurusInfo> Search(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.Search(tmpparamcriteria);
        }

        public Task<IList<MThesaurusInfo>> SearchAsync(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.SearchAsync(tmpparamcriteria);
        }

        public IList<MThesaurusShortInfo> SearchShortInfo(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.SearchShortInfo(tmpparamcriteria);
        }

        public Task<IList<MThesaurusShortInfo>> SearchShortInfoAsync(MThesaurusSearchCriteria tmpparamcriteria)
        {
            return this.thesaurusService.SearchShortInfoAsync(tmpparamcriteria);
        }

        /// <summary>
        /// A null from the cache is a miss. A null from the inner service is still passed to Put,
        /// but the next call misses again and asks the inner service.
        /// </summary>
        public MThesaurusInfo Load(MCode tmpparamcode)
        {
            MThesaurusInfo result = this.cache.Get(tmpparamcode);
            if (result != null)
            {
                return result;
            }

            // If the inner Load throws, Put is never reached and the cache is unchanged.
            result = this.thesaurusService.Load(tmpparamcode);
            this.cache.Put(tmpparamcode, result);
            return result;
        }

        public async Task<MThesaurusInfo> LoadAsync(MCode tmpparamcode)
        {
            MThesaurusInfo result = this.cache.Get(tmpparamcode);
            if (result != null)
            {
                return result;
            }

            result = await this.thesaurusService.LoadAsync(tmpparamcode);
            this.cache.Put(tmpparamcode, result);
            return result;
        }

        /// <summary>
        /// The entry is dropped only after the inner Update returns. If it throws, the old entry
        /// remains and later Loads return it.
        /// </summary>
        public void Update(MCode tmpthisinstance, MThesaurusData tmpparamdata)
        {
            this.thesaurusService.Update(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Remove runs after the awaited call completes. A faulted task skips it, leaving the old
        /// entry.
        /// </summary>
        public async Task UpdateAsync(MCode tmpthisinstance, MThesaurusData tmpparamdata)
        {
            await this.thesaurusService.UpdateAsync(tmpthisinstance, tmpparamdata);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// Deactivation changes the stored item, so the cached info is dropped and the next Load
        /// fetches the new state.
        /// </summary>
        public void Desactivate(MCode tmpthisinstance)
        {
            this.thesaurusService.Desactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DesactivateAsync(MCode tmpthisinstance)
        {
            await this.thesaurusService.DesactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public void Reactivate(MCode tmpthisinstance)
        {
            this.thesaurusService.Reactivate(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task ReactivateAsync(MCode tmpthisinstance)
        {
            await this.thesaurusService.ReactivateAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        /// <summary>
        /// After a successful Delete the entry is gone, so a later Load asks the inner service for
        /// that code.
        /// </summary>
        public void Delete(MCode tmpthisinstance)
        {
            this.thesaurusService.Delete(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }

        public async Task DeleteAsync(MCode tmpthisinstance)
        {
            await this.thesaurusService.DeleteAsync(tmpthisinstance);
            this.cache.Remove(tmpthisinstance);
        }
    }
}
