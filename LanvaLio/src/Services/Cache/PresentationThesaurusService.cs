/*
 * Forwards every IThesaurusService call to a wrapped instance and caches the results of Load and
 * LoadAsync per MCode in a cache owned by this instance. A read checks the cache first and falls
 * back to the inner service, storing whatever it returns. Update, Desactivate, Reactivate and
 * Delete write through first and then evict the code. Create, Count, Search and SearchShortInfo
 * are passed on without reading or changing the cache.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;

namespace LanvaLio.Services.Cache
{
    internal sealed class PresentationThesaurusService : IThesaurusService
    {
        private readonly IThesaurusService thesaurusService;

        /// <summary>
        /// Owned by this instance. It is filled only by the two Load methods and evicted by the
        /// write methods.
        /// </summary>
        private readonly Cache<MCode, MThesaurusInfo> cache;

        public PresentationThesaurusService(IThesaurusService thesaurusService)
        {
            this.thesaurusService = thesaurusService;

            this.cache = new Cache<MCode, MThesaurusInfo>();
        }

        /// <summary>
        /// No entry is added here; the thesaurus is cached when it is first loaded.
        /// </summary>
        public MCode Create(MThesaurusCreateData thesaurus)
        {
            return this.thesaurusService.Create(thesaurus);
        }

        public Task<MCode> CreateAsync(MThesaurusCreateData thesaurus)
        {
            return this.thesaurusService.CreateAsync(thesaurus);
        }

        public MInteger Count(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.Count(criteria);
        }

        public Task<MInteger> CountAsync(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.CountAsync(criteria);
        }

        public IList<MThesaurusInfo> Search(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.Search(criteria);
        }

        public Task<IList<MThesaurusInfo>> SearchAsync(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.SearchAsync(criteria);
        }

        /// <summary>
        /// Short infos are not cached and do not affect the MThesaurusInfo entries held here.
        /// </summary>
        public IList<MThesaurusShortInfo> SearchShortInfo(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.SearchShortInfo(criteria);
        }

        public Task<IList<MThesaurusShortInfo>> SearchShortInfoAsync(MThesaurusSearchCriteria criteria)
        {
            return this.thesaurusService.SearchShortInfoAsync(criteria);
        }

        public MThesaurusInfo Load(MCode code)
        {
            // A null from Get is a miss. A stored null from the inner service also reads as a
            // miss, so it is fetched again each time.
            MThesaurusInfo result = this.cache.Get(code);
            if (result != null)
            {
                return result;
            }

            // When the inner Load throws, Put is skipped and the cache is unchanged.
            result = this.thesaurusService.Load(code);
            this.cache.Put(code, result);
            return result;
        }

        public async Task<MThesaurusInfo> LoadAsync(MCode code)
        {
            MThesaurusInfo result = this.cache.Get(code);
            if (result != null)
            {
                return result;
            }

            // If two async loads miss at once, both reach the inner service, and the later Put
            // stays.
            result = await this.thesaurusService.LoadAsync(code);
            this.cache.Put(code, result);
            return result;
        }

        public void Update(MCode thesaurus, MThesaurusData data)
        {
            // Remove comes after the write. If Update throws, the previous entry remains cached.
            this.thesaurusService.Update(thesaurus, data);
            this.cache.Remove(thesaurus);
        }

        public async Task UpdateAsync(MCode thesaurus, MThesaurusData data)
        {
            // Remove runs only when the awaited update finishes without fault.
            await this.thesaurusService.UpdateAsync(thesaurus, data);
            this.cache.Remove(thesaurus);
        }

        public void Desactivate(MCode thesaurus)
        {
            this.thesaurusService.Desactivate(thesaurus);
            this.cache.Remove(thesaurus);
        }

        public async Task DesactivateAsync(MCode thesaurus)
        {
            await this.thesaurusService.DesactivateAsync(thesaurus);
            this.cache.Remove(thesaurus);
        }

        public void Reactivate(MCode thesaurus)
        {
            this.thesaurusService.Reactivate(thesaurus);
            this.cache.Remove(thesaurus);
        }

        public async Task ReactivateAsync(MCode thesaurus)
        {
            await this.thesaurusService.ReactivateAsync(thesaurus);
            this.cache.Remove(thesaurus);
        }

        public void Delete(MCode thesaurus)
        {
            // After Delete succeeds, the entry is evicted, so Load no longer serves it from the
            // cache.
            this.thesaurusService.Delete(thesaurus);
            this.cache.Remove(thesaurus);
        }

        public async Task DeleteAsync(MCode thesaurus)
        {
            // A faulted DeleteAsync never reaches Remove.
            await this.thesaurusService.DeleteAsync(thesaurus);
            this.cache.Remove(thesaurus);
        }
    }
}
