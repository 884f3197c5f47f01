/*
 * Declares create, search, load, update and delete members for notifications, plus load and save
 * of an MDatabaseMarkUnreadOptions configuration, each with an Async form returning a Task. Create
 * returns the MCode that Load, Update and Delete take.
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
    /// <summary>Public methods of <c>NotificationService</c>.</summary>
    public interface INotificationService : IService
    {
        MCode Create(MNotificationCreateData pDefinition);
        Task<MCode> CreateAsync(MNotificationCreateData pDefinition);
        /// <summary>
        /// Search returns one MNotificationInfoSearchResults object rather than an IList, unlike
        /// the other Search members in these services.
        /// </summary>
        MNotificationInfoSearchResults Search(MNotificationSearchCriteria pCriteria);
        Task<MNotificationInfoSearchResults> SearchAsync(MNotificationSearchCriteria pCriteria);
        MNotificationInfo Load(MCode pNotification);
        Task<MNotificationInfo> LoadAsync(MCode pNotification);
        /// <summary>
        /// LoadConfiguration and SaveConfiguration work on MDatabaseMarkUnreadOptions and take no
        /// notification MCode.
        /// </summary>
        MDatabaseMarkUnreadOptions LoadConfiguration();
        Task<MDatabaseMarkUnreadOptions> LoadConfigurationAsync();
        void SaveConfiguration(MDatabaseMarkUnreadOptions pMarkUnreadConfiguration);
        Task SaveConfigurationAsync(MDatabaseMarkUnreadOptions pMarkUnreadConfiguration);
        void Update(MCode pNotification, MNotificationOptions pData);
        Task UpdateAsync(MCode pNotification, MNotificationOptions pData);
        void Delete(MCode pNotification);
        Task DeleteAsync(MCode pNotification);
    }
}
