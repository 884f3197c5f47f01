/*
 * Declares database calls. Databases are counted and searched with one criteria type, loaded by
 * code, registered and unregistered, updated, Reactivated and Desactivated. Languages can be
 * added, updated and deleted. Install and Upgrade run against a database. Every call has a
 * synchronous and an Async form.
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
    /// <summary>Public methods of <c>DatabaseService</c>.</summary>
    public interface IDatabaseService : IService
    {
        MInteger Count(MDatabaseSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MDatabaseSearchCriteria pCriteria);
        /// <summary>
        /// Search returns MDatabaseInfo and SearchFullInfo returns MDatabaseFullInfo for the same
        /// criteria type.
        /// </summary>
        IList<MDatabaseInfo> Search(MDatabaseSearchCriteria pCriteria);
        Task<IList<MDatabaseInfo>> SearchAsync(MDatabaseSearchCriteria pCriteria);
        IList<MDatabaseFullInfo> SearchFullInfo(MDatabaseSearchCriteria pCriteria);
        Task<IList<MDatabaseFullInfo>> SearchFullInfoAsync(MDatabaseSearchCriteria pCriteria);
        MDatabaseInfo Load(MCode pDatabase);
        Task<MDatabaseInfo> LoadAsync(MCode pDatabase);
        /// <summary>
        /// Register takes MDatabaseCreateData and returns an MCode; Update, Reactivate,
        /// Desactivate, Unregister and the language and install calls take that kind of code.
        /// </summary>
        MCode Register(MDatabaseCreateData pData);
        Task<MCode> RegisterAsync(MDatabaseCreateData pData);
        void Update(MCode pDatabase, MDatabaseData pData);
        Task UpdateAsync(MCode pDatabase, MDatabaseData pData);
        void Reactivate(MCode pDatabase);
        Task ReactivateAsync(MCode pDatabase);
        void Desactivate(MCode pDatabase);
        Task DesactivateAsync(MCode pDatabase);
        void Unregister(MCode pDatabase);
        Task UnregisterAsync(MCode pDatabase);
        /// <summary>
        /// Each language call takes the database code and a different type: MDatabaseLanguageToAdd,
        /// MDatabaseLanguageToUpdate, and plain MDatabaseLanguage for deletion.
        /// </summary>
        void AddLanguage(MCode pDatabase, MDatabaseLanguageToAdd pLanguageToAdd);
        Task AddLanguageAsync(MCode pDatabase, MDatabaseLanguageToAdd pLanguageToAdd);
        void UpdateLanguage(MCode pDatabase, MDatabaseLanguageToUpdate pLanguageToUpdate);
        Task UpdateLanguageAsync(MCode pDatabase, MDatabaseLanguageToUpdate pLanguageToUpdate);
        void DeleteLanguage(MCode pDatabase, MDatabaseLanguage pLanguageToDelete);
        Task DeleteLanguageAsync(MCode pDatabase, MDatabaseLanguage pLanguageToDelete);
        /// <summary>
        /// Install takes MDatabaseConfigurationInstallOptions, while Upgrade takes only the
        /// database code.
        /// </summary>
        void Install(MCode pDatabase, MDatabaseConfigurationInstallOptions pInstallOptions);
        Task InstallAsync(MCode pDatabase, MDatabaseConfigurationInstallOptions pInstallOptions);
        void Upgrade(MCode pDatabase);
        Task UpgradeAsync(MCode pDatabase);
    }
}
