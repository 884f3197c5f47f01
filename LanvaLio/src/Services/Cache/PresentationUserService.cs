/*
 * Wraps another IUserService and caches user info loaded by code, forwarding every call to the
 * inner service. Load and LoadAsync are the only members that read or fill the cache, while
 * LoadCurrentUser and the searches bypass it. Methods that change a specific user call the inner
 * service and then evict that user's entry: updates, licence type, password, activation, deletion,
 * index card, signing certificates, photo and licence invalidation. Unlock, the downloads, the
 * configuration calls and the other pass-through members forward without touching the cache.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.DataCache;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.Cache
{
    /// <summary>
    /// Implementation of user service that caches loaded users
    /// </summary>
    internal sealed class PresentationUserService : IUserService
    {
        /// <summary>
        /// Code for identify current user
        /// </summary>
        private const string CurrentUser= "CU";
        /// <summary>
        /// The inner service performs each call; this class only adds the cache around it.
        /// </summary>
        private readonly IUserService userService;
        /// <summary>
        /// Holds info per user code for this wrapper instance alone, starting empty.
        /// </summary>
        private readonly Cache<MCode, MUserInfo> cache;
        public PresentationUserService(IUserService userService)
        {
            this.userService = userService;
            this.cache = new Cache<MCode, MUserInfo>();
        }

        /// See <see cref="IUserService.PrepareCreate"/>
        public MUserCreateData PrepareCreate(MUserCreateData user) 
            => userService.PrepareCreate(user);

        /// See <see cref="IUserService.PrepareCreateAsync"/>
        public Task<MUserCreateData> PrepareCreateAsync(MUserCreateData user) 
            => userService.PrepareCreateAsync(user);

        /// See <see cref="IUserService.Create"/>
        public MCode Create(MUserCreateData user) => userService.Create(user);

        /// See <see cref="IUserService.CreateAsync"/>
        public Task<MCode> CreateAsync(MUserCreateData user) => userService.CreateAsync(user);

        /// See <see cref="IUserService.Count"/>
        public MInteger Count(MUserSearchCriteria criteria)
        {
            // Counts and searches pass straight through. Search results, although some are the
            // cached info type, are never stored.
            return userService.Count(criteria);
        }

        /// See <see cref="IUserService.CountAsync"/>
        public Task<MInteger> CountAsync(MUserSearchCriteria criteria)
        {
            return userService.CountAsync(criteria);
        }

        /// See <see cref="IUserService.SearchCode"/>
        public IList<MCode> SearchCode(MUserSearchCriteria criteria)
        {
            return userService.SearchCode(criteria);
        }

        /// See <see cref="IUserService.SearchCodeAsync"/>
        public Task<IList<MCode>> SearchCodeAsync(MUserSearchCriteria criteria)
        {
            return userService.SearchCodeAsync(criteria);
        }

        /// See <see cref="IUserService.SearchShortInfo"/>
        public IList<MUserShortInfo> SearchShortInfo(MUserSearchCriteria criteria)
        {
            return userService.SearchShortInfo(criteria);
        }

        /// See <see cref="IUserService.SearchShortInfoAsync"/>
        public Task<IList<MUserShortInfo>> SearchShortInfoAsync(MUserSearchCriteria criteria)
        {
            return userService.SearchShortInfoAsync(criteria);
        }

        /// See <see cref="IUserService.SearchInfo"/>
        public IList<MUserInfo> SearchInfo(MUserSearchCriteria criteria)
        {
            return userService.SearchInfo(criteria);
        }

        /// See <see cref="IUserService.SearchInfoAsync"/>
        public Task<IList<MUserInfo>> SearchInfoAsync(MUserSearchCriteria criteria)
        {
            return userService.SearchInfoAsync(criteria);
        }

        /// See <see cref="IUserService.Test"/>
        public MBool Test(MCode user)
        {
            // Test forwards as is and neither reads nor changes the cache.
            return userService.Test(user);
        }

        /// See <see cref="IUserService.TestAsync"/>
        public Task<MBool> TestAsync(MCode user)
        {
            return userService.TestAsync(user);
        }

        /// See <see cref="IUserService.Load"/>
        public MUserInfo Load(MCode user)
        {
            // A null from the cache is a miss. The first Load(U) calls the inner service and
            // stores its answer, and later Load(U) calls return that same object until one of the
            // evicting methods runs for U.
            var result = cache.Get(user);
            if (result is null)
            {
                result = userService.Load(user);
                cache.Put(user, result);
            }
            return result;
        }

        /// See <see cref="IUserService.LoadAsync"/>
        public async Task<MUserInfo> LoadAsync(MCode user)
        {
            var result = cache.Get(user);
            if (result is null)
            {
                // The load is awaited before storing, so the cache holds the info itself rather
                // than a pending task.
                result = await userService.LoadAsync(user);
                cache.Put(user, result);
            }
            return result;
        }
        /// <summary>
        /// The current user is neither looked up in nor added to the cache. Each call therefore
        /// reaches the inner service, and its result is not shared with Load by code.
        /// </summary>
        public MUserInfo LoadCurrentUser() => userService.LoadCurrentUser();
        public Task<MUserInfo> LoadCurrentUserAsync() => userService.LoadCurrentUserAsync();

        /// See <see cref="IUserService.Update"/>
        public void Update(MCode user, MUserUpdateData data) 
        { 
            userService.Update(user, data);
            // Eviction comes after the inner update; if the update throws, Remove is skipped and
            // the earlier cached info stays.
            cache.Remove(user);
        }

        /// See <see cref="IUserService.UpdateAsync"/>
        public async Task UpdateAsync(MCode user, MUserUpdateData data) 
        { 
            await userService.UpdateAsync(user, data);
            // Eviction runs only once the awaited update has finished, so a Load started after
            // this task completes reloads from the inner service.
            cache.Remove(user);
        }

        /// See <see cref="IUserService.UpdateLicenseType"/>
        public void UpdateLicenseType(MCode user, MString data)
        { 
            // A licence type change evicts the user in the same way as any other update.
            userService.UpdateLicenseType(user, data); 
            cache.Remove(user); 
        }

        /// See <see cref="IUserService.UpdateLicenseTypeAsync"/>
        public async Task UpdateLicenseTypeAsync(MCode user, MString data)
        { 
            // Async form, with eviction after the awaited change, as in UpdateAsync.
            await userService.UpdateLicenseTypeAsync(user, data);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.ChangePassword"/>
        public void ChangePassword(MCode user, MPasswordChange passwordChange)
        {
            // Changing a password also evicts the user's cached info, in the same order: the inner
            // call first, then Remove.
            userService.ChangePassword(user, passwordChange);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.ChangePasswordAsync"/>
        public async Task ChangePasswordAsync(MCode user, MPasswordChange passwordChange)
        {
            await userService.ChangePasswordAsync(user, passwordChange);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.Desactivate"/>
        public void Desactivate(MCode user)
        { 
            // Activation changes evict, so later Loads do not return info loaded before the
            // change.
            userService.Desactivate(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.DesactivateAsync"/>
        public async Task DesactivateAsync(MCode user)
        {
            await userService.DesactivateAsync(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.Reactivate"/>
        public void Reactivate(MCode user)
        {
            // Reactivation evicts exactly as deactivation does.
            userService.Reactivate(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.ReactivateAsync"/>
        public async Task ReactivateAsync(MCode user)
        {
            await userService.ReactivateAsync(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.Delete"/>
        public void Delete(MCode user)
        { 
            // Removing the entry after Delete means a later Load for the code goes to the inner
            // service instead of returning the deleted user's info.
            userService.Delete(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.DeleteAsync"/>
        public async Task DeleteAsync(MCode user) 
        { 
            await userService.DeleteAsync(user); 
            cache.Remove(user); 
        }

        /// See <see cref="IUserService.LoadConfiguration"/>
        public MUsersConfiguration LoadConfiguration()
            => userService.LoadConfiguration();

        /// See <see cref="IUserService.LoadConfigurationAsync"/>
        public Task<MUsersConfiguration> LoadConfigurationAsync()
            => userService.LoadConfigurationAsync();

        /// See <see cref="IUserService.SaveConfiguration"/>
        public void SaveConfiguration(MUsersConfiguration usersConfiguration)
            => userService.SaveConfiguration(usersConfiguration);
        /// See <see cref="IUserService.SaveConfigurationAsync"/>
        public Task SaveConfigurationAsync(MUsersConfiguration usersConfiguration)
            => userService.SaveConfigurationAsync(usersConfiguration);

        /// See <see cref="IUserService.Unlock"/>
        public void Unlock(MCode user) => userService.Unlock(user);

        /// See <see cref="IUserService.UnlockAsync"/>
        public Task UnlockAsync(MCode user) => userService.UnlockAsync(user);

        /// See <see cref="IUserService.UpdateIndexModelBasedOnContext"/>
        public MIndexModelInfo UpdateIndexModelBasedOnContext(MUserContextUpdateIndexModelData data)
            => userService.UpdateIndexModelBasedOnContext(data);
        /// See <see cref="IUserService.UpdateIndexModelBasedOnContextAsync"/>
        public Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MUserContextUpdateIndexModelData data)
            => userService.UpdateIndexModelBasedOnContextAsync(data);

        /// See <see cref="IUserService.UpdateIndexCard"/>
        public void UpdateIndexCard(MCode user, MIndexCard card) 
        {
            // Changing a user's index card evicts that user. The context-based index model update
            // takes no user code and evicts nothing.
            userService.UpdateIndexCard(user, card);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.UpdateIndexCardAsync"/>
        public async Task UpdateIndexCardAsync(MCode user, MIndexCard card) 
        {
            await userService.UpdateIndexCardAsync(user, card);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.CallSearchOnlabelScript"/>
        public MCode CallSearchOnlabelScript() => userService.CallSearchOnlabelScript();

        /// See <see cref="IUserService.CallSearchOnlabelScriptAsync"/>
        public Task<MCode> CallSearchOnlabelScriptAsync() => userService.CallSearchOnlabelScriptAsync();

        /// See <see cref="IUserService.DownloadSigningCertificate"/>
        public BinaryData DownloadSigningCertificate(MCode user, MCode certificateCode)
            => userService.DownloadSigningCertificate(user, certificateCode);

        /// See <see cref="IUserService.DownloadSigningCertificateAsync"/>
        public Task<BinaryData> DownloadSigningCertificateAsync(MCode user, MCode certificateCode)
            => userService.DownloadSigningCertificateAsync(user, certificateCode);

        /// See <see cref="IUserService.AddSigningCertificate"/>
        public MUserSigningCertificateBaseInfo AddSigningCertificate(MCode user, MUserSigningCertificateCreateData certificate)
        {
            // The inner result is kept while the entry is evicted, then returned unchanged to the
            // caller.
            var result = userService.AddSigningCertificate(user, certificate);
            cache.Remove(user);
            return result;
        }

        /// See <see cref="IUserService.AddSigningCertificateAsync"/>
        public async Task<MUserSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode user, MUserSigningCertificateCreateData certificate)
        {
            // The add is awaited before evicting, so the cache is cleared only after the inner
            // call returned without throwing.
            var result = await userService.AddSigningCertificateAsync(user, certificate);
            cache.Remove(user);
            return result;
        }

        /// See <see cref="IUserService.DownloadSigningCertificateToFile"/>
        public void DownloadSigningCertificateToFile(MCode user, MCode certificateCode, string destinationFile)
            => userService.DownloadSigningCertificateToFile(user, certificateCode, destinationFile);
        /// See <see cref="IUserService.DownloadSigningCertificateToFileAsync"/>
        public Task DownloadSigningCertificateToFileAsync(MCode user, MCode certificateCode, string destinationFile)
            => userService.DownloadSigningCertificateToFileAsync(user, certificateCode, destinationFile);

        /// See <see cref="IUserService.RemoveSigningCertificate"/>
        public void RemoveSigningCertificate(MCode user, MCode certificateCode)
        {
            // Removing a certificate evicts the user just as adding one does, while downloading a
            // certificate evicts nothing.
            userService.RemoveSigningCertificate(user, certificateCode);
            cache.Remove(user);
        }
        /// See <see cref="IUserService.RemoveSigningCertificateAsync"/>
        public async Task RemoveSigningCertificateAsync(MCode user, MCode certificateCode)
        {
            await userService.RemoveSigningCertificateAsync(user, certificateCode);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.InvalidLicense"/>
        public void InvalidLicense(MCode user)
        {
            // Invalidating the licence evicts the user too, after the inner call.
            userService.InvalidLicense(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.InvalidLicenseAsync"/>
        public async Task InvalidLicenseAsync(MCode user) 
        {
            await userService.InvalidLicenseAsync(user);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.UpdatePhoto"/>
        public void UpdatePhoto(MCode user, MUserPhotoInfo photo) 
        {
            // A photo update evicts the cached info. Loading a photo, as bytes or to a file, goes
            // straight to the inner service and leaves the cache alone.
            userService.UpdatePhoto(user, photo);
            cache.Remove(user);
        }
        /// See <see cref="IUserService.UpdatePhotoAsync"/>
        public async Task UpdatePhotoAsync(MCode user, MUserPhotoInfo photo) 
        {
            // Async form, with eviction only after the awaited photo update.
            await userService.UpdatePhotoAsync(user, photo);
            cache.Remove(user);
        }

        /// See <see cref="IUserService.LoadPhoto"/>
        public BinaryData LoadPhoto(MCode user) 
            => userService.LoadPhoto(user);
        /// See <see cref="IUserService.LoadPhotoAsync"/>
        public Task<BinaryData> LoadPhotoAsync(MCode user) 
            => userService.LoadPhotoAsync(user);

        /// See <see cref="IUserService.LoadPhotoToFile"/>
        public void LoadPhotoToFile(MCode user, string destinationFile) 
            => userService.LoadPhotoToFile(user, destinationFile);
        /// See <see cref="IUserService.LoadPhotoToFileAsync"/>
        public Task LoadPhotoToFileAsync(MCode user, string destinationFile) 
            => userService.LoadPhotoToFileAsync(user, destinationFile);
    }
}
