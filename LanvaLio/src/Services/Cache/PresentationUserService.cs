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
        private readonly IUserService userService;
        private readonly Cache<MCode, MUserInfo> cache;
        public PresentationUserService(IUserService userService)
        {
            // The cache belongs to this instance only, so changes made elsewhere stay invisible
            // until this instance evicts the entry.
            this.userService = userService;
            this.cache = new Cache<MCode, MUserInfo>();
        }

        /// See <see cref="IUserService.PrepareCreate"/>
        public MUserCreateData PrepareCreate(MUserCreateData paramuser) 
            => userService.PrepareCreate(paramuser);

        /// See <see cref="IUserService.PrepareCreateAsync"/>
        public Task<MUserCreateData> PrepareCreateAsync(MUserCreateData paramuser) 
            => userService.PrepareCreateAsync(paramuser);

        /// See <see cref="IUserService.Create"/>
        public MCode Create(MUserCreateData paramuser) => userService.Create(paramuser);

        /// See <see cref="IUserService.CreateAsync"/>
        public Task<MCode> CreateAsync(MUserCreateData paramuser) => userService.CreateAsync(paramuser);

        /// See <see cref="IUserService.Count"/>
        public MInteger Count(MUserSearchCriteria paramcriteria)
        {
            return userService.Count(paramcriteria);
        }

        /// See <see cref="IUserService.CountAsync"/>
        public Task<MInteger> CountAsync(MUserSearchCriteria paramcriteria)
        {
            return userService.CountAsync(paramcriteria);
        }

        /// See <see cref="IUserService.SearchCode"/>
        public IList<MCode> SearchCode(MUserSearchCriteria paramcriteria)
        {
            return userService.SearchCode(paramcriteria);
        }

        /// See <see cref="IUserService.SearchCodeAsync"/>
        public Task<IList<MCode>> SearchCodeAsync(MUserSearchCriteria paramcriteria)
        {
            return userService.SearchCodeAsync(paramcriteria);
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
        public IList<MUserInfo> SearchInfo(MUserSearchCriteria paramcriteria)
        {
            return userService.SearchInfo(paramcriteria);
        }

        /// See <see cref="IUserService.SearchInfoAsync"/>
        public Task<IList<MUserInfo>> SearchInfoAsync(MUserSearchCriteria paramcriteria)
        {
            return userService.SearchInfoAsync(paramcriteria);
        }

        /// See <see cref="IUserService.Test"/>
        public MBool Test(MCode paramuser)
        {
            return userService.Test(paramuser);
        }

        /// See <see cref="IUserService.TestAsync"/>
        public Task<MBool> TestAsync(MCode paramuser)
        {
            return userService.TestAsync(paramuser);
        }

        /// See <see cref="IUserService.Load"/>
        public MUserInfo Load(MCode paramuser)
        {
            // A cached record is returned without a server call, so it reflects only the changes
            // made through this service since it was loaded.
            var result = cache.Get(paramuser);
            if (result is null)
            {
                // On a miss the record is loaded and stored under the requested code.
                result = userService.Load(paramuser);
                cache.Put(paramuser, result);
            }
            return result;
        }

        /// See <see cref="IUserService.LoadAsync"/>
        public async Task<MUserInfo> LoadAsync(MCode paramuser)
        {
            var result = cache.Get(paramuser);
            if (result is null)
            {
                // The record is stored only after the awaited load completes; if the load throws,
                // nothing is cached.
                result = await userService.LoadAsync(paramuser);
                cache.Put(paramuser, result);
            }
            return result;
        }
        /// <summary>
        /// The current user is not cached, so each call reaches the server.
        /// </summary>
        public MUserInfo LoadCurrentUser() => userService.LoadCurrentUser();
        public Task<MUserInfo> LoadCurrentUserAsync() => userService.LoadCurrentUserAsync();

        /// See <see cref="IUserService.Update"/>
        public void Update(MCode thisinstance, MUserUpdateData paramdata) 
        { 
            // The server call comes first; if it throws, the cached record is kept because the
            // stored user did not change.
            userService.Update(thisinstance, paramdata);
            // Eviction forces the next Load to fetch the changed record rather than patching the
            // cached copy.
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.UpdateAsync"/>
        public async Task UpdateAsync(MCode thisinstance, MUserUpdateData paramdata) 
        { 
            await userService.UpdateAsync(thisinstance, paramdata);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.UpdateLicenseType"/>
        public void UpdateLicenseType(MCode thisinstance, MString paramdata)
        { 
            // The license type is part of the user record, so the cached copy is dropped after the
            // change.
            userService.UpdateLicenseType(thisinstance, paramdata); 
            cache.Remove(thisinstance); 
        }

        /// See <see cref="IUserService.UpdateLicenseTypeAsync"/>
        public async Task UpdateLicenseTypeAsync(MCode thisinstance, MString paramdata)
        { 
            await userService.UpdateLicenseTypeAsync(thisinstance, paramdata);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.ChangePassword"/>
        public void ChangePassword(MCode thisinstance, MPasswordChange passwordChange)
        {
            // A password change evicts the user's entry, so the next Load reads the record from
            // the server.
            userService.ChangePassword(thisinstance, passwordChange);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.ChangePasswordAsync"/>
        public async Task ChangePasswordAsync(MCode thisinstance, MPasswordChange passwordChange)
        {
            await userService.ChangePasswordAsync(thisinstance, passwordChange);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.Desactivate"/>
        public void Desactivate(MCode thisinstance)
        { 
            userService.Desactivate(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.DesactivateAsync"/>
        public async Task DesactivateAsync(MCode thisinstance)
        {
            await userService.DesactivateAsync(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.Reactivate"/>
        public void Reactivate(MCode thisinstance)
        {
            // Reactivation changes the stored user, so the entry is dropped after the server
            // accepts the call.
            userService.Reactivate(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.ReactivateAsync"/>
        public async Task ReactivateAsync(MCode thisinstance)
        {
            await userService.ReactivateAsync(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.Delete"/>
        public void Delete(MCode thisinstance)
        { 
            // After deletion the entry is dropped, so a later Load asks the server instead of
            // returning the removed user.
            userService.Delete(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.DeleteAsync"/>
        public async Task DeleteAsync(MCode thisinstance) 
        { 
            await userService.DeleteAsync(thisinstance); 
            cache.Remove(thisinstance); 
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
        public void UpdateIndexCard(MCode thisinstance, MIndexCard card) 
        {
            // An index card change evicts the entry, so the next Load returns the record with the
            // new card.
            userService.UpdateIndexCard(thisinstance, card);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.UpdateIndexCardAsync"/>
        public async Task UpdateIndexCardAsync(MCode thisinstance, MIndexCard card) 
        {
            await userService.UpdateIndexCardAsync(thisinstance, card);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.CallSearchOnlabelScript"/>
        public MCode CallSearchOnlabelScript() => userService.CallSearchOnlabelScript();

        /// See <see cref="IUserService.CallSearchOnlabelScriptAsync"/>
        public Task<MCode> CallSearchOnlabelScriptAsync() => userService.CallSearchOnlabelScriptAsync();

        /// See <see cref="IUserService.DownloadSigningCertificate"/>
        public BinaryData DownloadSigningCertificate(MCode thisinstance, MCode certificateCode)
            => userService.DownloadSigningCertificate(thisinstance, certificateCode);

        /// See <see cref="IUserService.DownloadSigningCertificateAsync"/>
        public Task<BinaryData> DownloadSigningCertificateAsync(MCode thisinstance, MCode certificateCode)
            => userService.DownloadSigningCertificateAsync(thisinstance, certificateCode);

        /// See <see cref="IUserService.AddSigningCertificate"/>
        public MUserSigningCertificateBaseInfo AddSigningCertificate(MCode thisinstance, MUserSigningCertificateCreateData certificate)
        {
            // The server result is captured before eviction and then returned unchanged; the
            // cached user is dropped because its certificate list changed.
            var result = userService.AddSigningCertificate(thisinstance, certificate);
            cache.Remove(thisinstance);
            return result;
        }

        /// See <see cref="IUserService.AddSigningCertificateAsync"/>
        public async Task<MUserSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode thisinstance, MUserSigningCertificateCreateData certificate)
        {
            // Eviction follows the awaited call, so a failed add leaves the cached user unchanged.
            var result = await userService.AddSigningCertificateAsync(thisinstance, certificate);
            cache.Remove(thisinstance);
            return result;
        }

        /// See <see cref="IUserService.DownloadSigningCertificateToFile"/>
        public void DownloadSigningCertificateToFile(MCode thisinstance, MCode certificateCode_, string destinationFile_)
            => userService.DownloadSigningCertificateToFile(thisinstance, certificateCode_, destinationFile_);
        /// See <see cref="IUserService.DownloadSigningCertificateToFileAsync"/>
        public Task DownloadSigningCertificateToFileAsync(MCode thisinstance, MCode certificateCode_, string destinationFile_)
            => userService.DownloadSigningCertificateToFileAsync(thisinstance, certificateCode_, destinationFile_);

        /// See <see cref="IUserService.RemoveSigningCertificate"/>
        public void RemoveSigningCertificate(MCode thisinstance, MCode certificateCode)
        {
            // Removing a certificate also evicts the owning user, so its certificate list is
            // refetched on the next Load.
            userService.RemoveSigningCertificate(thisinstance, certificateCode);
            cache.Remove(thisinstance);
        }
        /// See <see cref="IUserService.RemoveSigningCertificateAsync"/>
        public async Task RemoveSigningCertificateAsync(MCode thisinstance, MCode certificateCode)
        {
            await userService.RemoveSigningCertificateAsync(thisinstance, certificateCode);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.InvalidLicense"/>
        public void InvalidLicense(MCode thisinstance)
        {
            // The license state change evicts the user's entry once the server call returns.
            userService.InvalidLicense(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.InvalidLicenseAsync"/>
        public async Task InvalidLicenseAsync(MCode thisinstance) 
        {
            await userService.InvalidLicenseAsync(thisinstance);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.UpdatePhoto"/>
        public void UpdatePhoto(MCode thisinstance, MUserPhotoInfo photo_) 
        {
            // A photo update evicts the user's entry. LoadPhoto always goes to the server and
            // never uses the cache.
            userService.UpdatePhoto(thisinstance, photo_);
            cache.Remove(thisinstance);
        }
        /// See <see cref="IUserService.UpdatePhotoAsync"/>
        public async Task UpdatePhotoAsync(MCode thisinstance, MUserPhotoInfo photo_) 
        {
            await userService.UpdatePhotoAsync(thisinstance, photo_);
            cache.Remove(thisinstance);
        }

        /// See <see cref="IUserService.LoadPhoto"/>
        public BinaryData LoadPhoto(MCode thisinstance) 
            => userService.LoadPhoto(thisinstance);
        /// See <see cref="IUserService.LoadPhotoAsync"/>
        public Task<BinaryData> LoadPhotoAsync(MCode thisinstance) 
            => userService.LoadPhotoAsync(thisinstance);

        /// See <see cref="IUserService.LoadPhotoToFile"/>
        public void LoadPhotoToFile(MCode thisinstance, string destinationFile_) 
            => userService.LoadPhotoToFile(thisinstance, destinationFile_);
        /// See <see cref="IUserService.LoadPhotoToFileAsync"/>
        public Task LoadPhotoToFileAsync(MCode thisinstance, string destinationFile_) 
            => userService.LoadPhotoToFileAsync(thisinstance, destinationFile_);
    }
}
