/*
 * Wraps another IUserGroupService and keeps loaded group info in a cache keyed by group code. Only
 * Load and LoadAsync read or fill the cache; creates, counts and searches go straight to the inner
 * service. Each method that changes a group calls the inner service first and then evicts that
 * group's entry, so the next Load fetches it again. The info cached for a code is therefore
 * whatever the last Load returned since the last change made through this wrapper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Implementation of user group service that caches loaded user groups
    /// </summary>
    internal sealed class PresentationUserGroupService : IUserGroupService
    {
        /// <summary>
        /// The inner service does the real work; this wrapper only adds caching around it.
        /// </summary>
        private readonly IUserGroupService userGroupService;
        /// <summary>
        /// Created per instance, so two wrappers over the same service never share entries.
        /// </summary>
        private readonly Cache<MCode, MUserGroupInfo> cache;
        /// <summary>
        /// The cache starts empty, so the first Load for any code always reaches the inner service.
        /// </summary>
        public PresentationUserGroupService(IUserGroupService userGroupService)
        {
            this.userGroupService = userGroupService;
            this.cache = new Cache<MCode, MUserGroupInfo>();
        }

        /// See <see cref="IUserGroupService.Create"/>
        public MCode Create(MUserGroupCreateData definition) 
            => userGroupService.Create(definition);

        /// See <see cref="IUserGroupService.CreateAsync"/>
        public Task<MCode> CreateAsync(MUserGroupCreateData definition) 
            => userGroupService.CreateAsync(definition);

        /// See <see cref="IUserGroupService.Count"/>
        public MInteger Count(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.Count(criteria);
        }

        /// See <see cref="IUserGroupService.CountAsync"/>
        public Task<MInteger> CountAsync(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.CountAsync(criteria);
        }

        /// See <see cref="IUserGroupService.SearchCode"/>
        public IList<MCode> SearchCode(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.SearchCode(criteria);
        }

        /// See <see cref="IUserGroupService.SearchCodeAsync"/>
        public Task<IList<MCode>> SearchCodeAsync(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.SearchCodeAsync(criteria);
        }

        /// See <see cref="IUserGroupService.SearchShortInfo"/>
        public IList<MUserGroupShortInfo> SearchShortInfo(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.SearchShortInfo(criteria);
        }

        /// See <see cref="IUserGroupService.SearchShortInfoAsync"/>
        public Task<IList<MUserGroupShortInfo>> SearchShortInfoAsync(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.SearchShortInfoAsync(criteria);
        }

        /// See <see cref="IUserGroupService.SearchInfo"/>
        public IList<MUserGroupInfo> SearchInfo(MUserGroupSearchCriteria criteria)
        {
            // Search results are returned as they are and are not added to the cache, even though
            // they are the same info type that Load caches.
            return userGroupService.SearchInfo(criteria);
        }

        /// See <see cref="IUserGroupService.SearchInfoAsync"/>
        public Task<IList<MUserGroupInfo>> SearchInfoAsync(MUserGroupSearchCriteria criteria)
        {
            return userGroupService.SearchInfoAsync(criteria);
        }

        /// See <see cref="IUserGroupService.Load"/>
        public MUserGroupInfo Load(MCode userGroup)
        {
            // A null from the cache counts as a miss. For example, the first Load(A) finds
            // nothing, calls the inner service and stores the result, and a second Load(A) returns
            // that stored object without calling the inner service.
            var result = cache.Get(userGroup);
            if (result is null)
            {
                result = userGroupService.Load(userGroup);
                cache.Put(userGroup, result);
            }
            return result;
        }

        /// See <see cref="IUserGroupService.LoadAsync"/>
        public async Task<MUserGroupInfo> LoadAsync(MCode userGroup)
        {
            var result = cache.Get(userGroup);
            if (result is null)
            {
                // The load is awaited before Put, so the cache holds the loaded info and not the
                // task.
                result = await userGroupService.LoadAsync(userGroup);
                cache.Put(userGroup, result);
            }
            return result;
        }

        /// See <see cref="IUserGroupService.Update"/>
        public void Update(MCode userGroup, MUserGroupUpdateData data) 
        { 
            // Eviction follows the inner call; if that call throws, Remove is not reached and any
            // cached entry for the group stays.
            userGroupService.Update(userGroup, data); 
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.UpdateAsync"/>
        public async Task UpdateAsync(MCode userGroup, MUserGroupUpdateData data) 
        { 
            // Removal runs only after the awaited update has completed, so a Load issued after
            // this task finishes goes to the inner service.
            await userGroupService.UpdateAsync(userGroup, data); 
            cache.Remove(userGroup);
        }


        /// See <see cref="IUserGroupService.Desactivate"/>
        public void Desactivate(MCode userGroup) 
        { 
            // Activation changes evict as well, so a later Load does not return info loaded before
            // the change.
            userGroupService.Desactivate(userGroup);
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.DesactivateAsync"/>
        public async Task DesactivateAsync(MCode userGroup) 
        { 
            await userGroupService.DesactivateAsync(userGroup);
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.Reactivate"/>
        public void Reactivate(MCode userGroup)
        {
            userGroupService.Reactivate(userGroup);
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.ReactivateAsync"/>
        public async Task ReactivateAsync(MCode userGroup)
        {
            // The same await-then-evict order as the blocking variant, applied after reactivation.
            await userGroupService.ReactivateAsync(userGroup);
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.Delete"/>
        public void Delete(MCode userGroup) 
        { 
            // After Delete the entry is gone as well, so a later Load for the code goes to the
            // inner service instead of returning the deleted group's info.
            userGroupService.Delete(userGroup);
            cache.Remove(userGroup);
        }

        /// See <see cref="IUserGroupService.DeleteAsync"/>
        public async Task DeleteAsync(MCode userGroup)
        { 
            await userGroupService.DeleteAsync(userGroup);
            cache.Remove(userGroup);
        }
    }
}
