/*
 * Creates, finds, reads, changes and deletes notification definitions in a database. It also reads
 * and writes a database-level MDatabaseMarkUnreadOptions configuration. All of this goes through
 * one shared connection, with blocking and Task-returning twins. Search sends only the criteria,
 * with no format value, and gets back a single MNotificationInfoSearchResults object rather than a
 * list. Create returns the code that Load, Update and Delete take for {notification}. The
 * configuration uses PUT to save and GET to load on one fixed route.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class NotificationService : INotificationService, IService
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every call.
        /// </summary>
        private readonly IConnection connection;

        public NotificationService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// The reply is read as the new notification's MCode, which the per-item calls in this
        /// class need.
        /// </summary>
        public MCode Create(MNotificationCreateData pDefinition)
        {
            return this.connection.SendPost<MCode>("/database/code({database})/notification",
                                                   new string[0],
                                                   new IMessage[0],
                                                   pDefinition);
        }

        public Task<MCode> CreateAsync(MNotificationCreateData pDefinition)
        {
            return this.connection.SendPostAsync<MCode>("/database/code({database})/notification",
                                                        new string[0],
                                                        new IMessage[0],
                                                        pDefinition);
        }

        /// <summary>
        /// criteria is the only query name, paired with pCriteria. With no format value the reply
        /// is always read as the one results type, and this class has no separate count call.
        /// </summary>
        public MNotificationInfoSearchResults Search(MNotificationSearchCriteria pCriteria)
        {
            return this.connection.SendGet<MNotificationInfoSearchResults>("/database/code({database})/notification",
                                                                           new string[0],
                                                                           new IMessage[0],
                                                                           new[] { "criteria" },
                                                                           new IMessage[] { pCriteria });
        }

        public Task<MNotificationInfoSearchResults> SearchAsync(MNotificationSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MNotificationInfoSearchResults>("/database/code({database})/notification",
                                                                                new string[0],
                                                                                new IMessage[0],
                                                                                new[] { "criteria" },
                                                                                new IMessage[] { pCriteria });
        }

        /// <summary>
        /// The notification name pairs with pNotification to fill {notification}. The query arrays
        /// are empty.
        /// </summary>
        public MNotificationInfo Load(MCode pNotification)
        {
            return this.connection.SendGet<MNotificationInfo>("/database/code({database})/notification/code({notification})",
                                                              new[] { "notification" },
                                                              new IMessage[] { pNotification },
                                                              new string[0],
                                                              new IMessage[0]);
        }

        public Task<MNotificationInfo> LoadAsync(MCode pNotification)
        {
            return this.connection.SendGetAsync<MNotificationInfo>("/database/code({database})/notification/code({notification})",
                                                                   new[] { "notification" },
                                                                   new IMessage[] { pNotification },
                                                                   new string[0],
                                                                   new IMessage[0]);
        }

        /// <summary>
        /// The configuration route sits under notification but takes no notification code, so the
        /// options are read whole for the database, not per notification.
        /// </summary>
        public MDatabaseMarkUnreadOptions LoadConfiguration()
        {
            return this.connection.SendGet<MDatabaseMarkUnreadOptions>("/database/code({database})/notification/configuration",
                                                                       new string[0],
                                                                       new IMessage[0],
                                                                       new string[0],
                                                                       new IMessage[0]);
        }

        public Task<MDatabaseMarkUnreadOptions> LoadConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseMarkUnreadOptions>("/database/code({database})/notification/configuration",
                                                                            new string[0],
                                                                            new IMessage[0],
                                                                            new string[0],
                                                                            new IMessage[0]);
        }

        /// <summary>
        /// PUT with the full options object as the body, to the route LoadConfiguration reads from.
        /// </summary>
        public void SaveConfiguration(MDatabaseMarkUnreadOptions pMarkUnreadConfiguration)
        {
            this.connection.SendPut<object>("/database/code({database})/notification/configuration",
                                            new string[0],
                                            new IMessage[0],
                                            pMarkUnreadConfiguration);
        }

        public Task SaveConfigurationAsync(MDatabaseMarkUnreadOptions pMarkUnreadConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/notification/configuration",
                                                        new string[0],
                                                        new IMessage[0],
                                                        pMarkUnreadConfiguration);
        }

        /// <summary>
        /// Update sends MNotificationOptions, not the MNotificationCreateData that Create takes, so
        /// after creation only what that options type carries is sent.
        /// </summary>
        public void Update(MCode pNotification, MNotificationOptions pData)
        {
            this.connection.SendPost<object>("/database/code({database})/notification/code({notification})",
                                             new[] { "notification" },
                                             new IMessage[] { pNotification },
                                             pData);
        }

        public Task UpdateAsync(MCode pNotification, MNotificationOptions pData)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/notification/code({notification})",
                                                         new[] { "notification" },
                                                         new IMessage[] { pNotification },
                                                         pData);
        }

        /// <summary>
        /// DELETE on the item route with only the path name and value.
        /// </summary>
        public void Delete(MCode pNotification)
        {
            this.connection.SendDelete<object>("/database/code({database})/notification/code({notification})",
                                               new[] { "notification" },
                                               new IMessage[] { pNotification });
        }

        public Task DeleteAsync(MCode pNotification)
        {
            return this.connection.SendDeleteAsync<object>("/database/code({database})/notification/code({notification})",
                                                           new[] { "notification" },
                                                           new IMessage[] { pNotification });
        }
    }
}
