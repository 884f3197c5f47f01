/*
 * Declares the user account contract. Users are prepared, created, counted, searched by
 * MUserSearchCriteria at three levels of detail, and loaded singly or as the current user. A user
 * keyed by MCode is changed through profile, index card, license, photo, password, state and
 * signing-certificate operations. One MUsersConfiguration is read and written. Downloads come as
 * BinaryData or into a destination file, and every operation has a blocking form and a
 * Task-returning Async twin.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>UserService</c>.</summary>
    public interface IUserService : IService
    {
        /// <summary>
        /// Takes and returns MUserCreateData, so its result has the type Create accepts.
        /// </summary>
        MUserCreateData PrepareCreate(MUserCreateData pDefinition);
        Task<MUserCreateData> PrepareCreateAsync(MUserCreateData pDefinition);
        MCode Create(MUserCreateData pUser);
        Task<MCode> CreateAsync(MUserCreateData pUser);
        MInteger Count(MUserSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MUserSearchCriteria pCriteria);
        /// <summary>
        /// SearchCode, SearchShortInfo and SearchInfo share the criteria type and return MCode
        /// keys, MUserShortInfo or MUserInfo respectively.
        /// </summary>
        IList<MCode> SearchCode(MUserSearchCriteria pCriteria);
        Task<IList<MCode>> SearchCodeAsync(MUserSearchCriteria pCriteria);
        IList<MUserShortInfo> SearchShortInfo(MUserSearchCriteria pCriteria);
        Task<IList<MUserShortInfo>> SearchShortInfoAsync(MUserSearchCriteria pCriteria);
        IList<MUserInfo> SearchInfo(MUserSearchCriteria pCriteria);
        Task<IList<MUserInfo>> SearchInfoAsync(MUserSearchCriteria pCriteria);
        MBool Test(MCode pUser);
        Task<MBool> TestAsync(MCode pUser);
        MUserInfo Load(MCode pUser);
        Task<MUserInfo> LoadAsync(MCode pUser);
        /// <summary>
        /// Takes no MCode, whereas Load above needs one.
        /// </summary>
        MUserInfo LoadCurrentUser();
        Task<MUserInfo> LoadCurrentUserAsync();
        /// <summary>
        /// Has no user key: one MUsersConfiguration is loaded here and written back by
        /// SaveConfiguration.
        /// </summary>
        MUsersConfiguration LoadConfiguration();
        Task<MUsersConfiguration> LoadConfigurationAsync();
        void SaveConfiguration(MUsersConfiguration pUsersConfiguration);
        Task SaveConfigurationAsync(MUsersConfiguration pUsersConfiguration);
        /// <summary>
        /// Takes MUserContextUpdateIndexModelData and returns an MIndexModelInfo, unlike the void
        /// update methods below.
        /// </summary>
        MIndexModelInfo UpdateIndexModelBasedOnContext(MUserContextUpdateIndexModelData pData);
        Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MUserContextUpdateIndexModelData pData);
        MCode CallSearchOnlabelScript();
        Task<MCode> CallSearchOnlabelScriptAsync();
        void Update(MCode pUser, MUserUpdateData pData);
        Task UpdateAsync(MCode pUser, MUserUpdateData pData);
        /// <summary>
        /// Index card, license type and photo each have their own update call, separate from Update
        /// with MUserUpdateData.
        /// </summary>
        void UpdateIndexCard(MCode pUser, MIndexCard pCard);
        Task UpdateIndexCardAsync(MCode pUser, MIndexCard pCard);
        void UpdateLicenseType(MCode pUser, MString pLicenseType);
        Task UpdateLicenseTypeAsync(MCode pUser, MString pLicenseType);
        /// <summary>
        /// Takes MUserPhotoInfo, while LoadPhoto returns raw BinaryData.
        /// </summary>
        void UpdatePhoto(MCode pUser, MUserPhotoInfo pPhoto);
        Task UpdatePhotoAsync(MCode pUser, MUserPhotoInfo pPhoto);
        void ChangePassword(MCode pUser, MPasswordChange pPasswordChange);
        Task ChangePasswordAsync(MCode pUser, MPasswordChange pPasswordChange);
        void InvalidLicense(MCode pUser);
        Task InvalidLicenseAsync(MCode pUser);
        void Desactivate(MCode pUser);
        Task DesactivateAsync(MCode pUser);
        void Reactivate(MCode pUser);
        Task ReactivateAsync(MCode pUser);
        void Delete(MCode pUser);
        Task DeleteAsync(MCode pUser);
        void Unlock(MCode pUser);
        Task UnlockAsync(MCode pUser);
        /// <summary>
        /// Add takes only the user MCode and returns MUserSigningCertificateBaseInfo; download and
        /// removal take the user MCode plus pCertificateCode.
        /// </summary>
        MUserSigningCertificateBaseInfo AddSigningCertificate(MCode pUser, MUserSigningCertificateCreateData pCertificate);
        Task<MUserSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode pUser, MUserSigningCertificateCreateData pCertificate);
        BinaryData DownloadSigningCertificate(MCode pUser, MCode pCertificateCode);
        void DownloadSigningCertificateToFile(MCode pUser, MCode pCertificateCode, String pDestinationFile);
        Task<BinaryData> DownloadSigningCertificateAsync(MCode pUser, MCode pCertificateCode);
        Task DownloadSigningCertificateToFileAsync(MCode pUser, MCode pCertificateCode, String pDestinationFile);
        void RemoveSigningCertificate(MCode pUser, MCode pCertificateCode);
        Task RemoveSigningCertificateAsync(MCode pUser, MCode pCertificateCode);
        BinaryData LoadPhoto(MCode pUser);
        void LoadPhotoToFile(MCode pUser, String pDestinationFile);
        Task<BinaryData> LoadPhotoAsync(MCode pUser);
        Task LoadPhotoToFileAsync(MCode pUser, String pDestinationFile);
    }
}
