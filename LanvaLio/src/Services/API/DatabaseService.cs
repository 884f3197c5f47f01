/*
 * Manages databases as a whole through IConnection. It lists and counts them, loads one, registers
 * and unregisters them, switches them off and on, edits their languages, and installs or upgrades
 * them. Each operation has a blocking and an awaitable form that pass identical arguments to the
 * matching connection call. Unlike DCObjectClassService and DCObjectFileGenerationService, which
 * never name {database} in their arrays, this class fills that placeholder itself from its MCode
 * argument. Collection queries all target /database and differ only in the format code sent beside
 * the criteria: count, info or fullinfo.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class DatabaseService : IDatabaseService
    {
        /// <summary>
        /// Set once by the constructor and used by every request; the class holds no other state.
        /// </summary>
        private readonly IConnection connection;

        public DatabaseService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Sends format count with the criteria and reads an MInteger. Search and SearchFullInfo
        /// send the same criteria to the same path with info and fullinfo instead.
        /// </summary>
        public MInteger Count(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("count"), pCriteria }
            );
        }

        /// <summary>
        /// Identical request to Count; the connection's Task is returned without awaiting it.
        /// </summary>
        public Task<MInteger> CountAsync(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("count"), pCriteria }
            );
        }

        /// <summary>
        /// Returns a list of MDatabaseInfo; the format code info is the only request difference
        /// from Count.
        /// </summary>
        public IList<MDatabaseInfo> Search(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MDatabaseInfo>>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("info"), pCriteria }
            );
        }

        public Task<IList<MDatabaseInfo>> SearchAsync(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MDatabaseInfo>>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("info"), pCriteria }
            );
        }

        /// <summary>
        /// Same request as Search except for the format code fullinfo. Each query method pairs one
        /// format code with one result type, so the code and the generic argument must be changed
        /// together.
        /// </summary>
        public IList<MDatabaseFullInfo> SearchFullInfo(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MDatabaseFullInfo>>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("fullinfo"), pCriteria }
            );
        }

        public Task<IList<MDatabaseFullInfo>> SearchFullInfoAsync(MDatabaseSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MDatabaseFullInfo>>
            (
                 "/database",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("fullinfo"), pCriteria }
            );
        }

        /// <summary>
        /// The names array {"database"} and values array {pDatabase} are matched by index, so
        /// pDatabase fills the {database} placeholder in the path. The trailing pair of arrays is
        /// empty.
        /// </summary>
        public MDatabaseInfo Load(MCode pDatabase)
        {
            return connection.SendGet<MDatabaseInfo>
            (
                 "/database/code({database})",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 new string[0],
                 new IMessage[0]
            );
        }

        public Task<MDatabaseInfo> LoadAsync(MCode pDatabase)
        {
            return connection.SendGetAsync<MDatabaseInfo>
            (
                 "/database/code({database})",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 new string[0],
                 new IMessage[0]
            );
        }

        /// <summary>
        /// Registration posts to /database/register, which has no placeholder, so both parameter
        /// arrays are empty. The call returns the MCode from the reply.
        /// </summary>
        public MCode Register(MDatabaseCreateData pData)
        {
            return connection.SendPost<MCode>
            (
                 "/database/register",
                 new string[0],
                 new IMessage[0],
                 pData
            );
        }

        public Task<MCode> RegisterAsync(MDatabaseCreateData pData)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/register",
                 new string[0],
                 new IMessage[0],
                 pData
            );
        }

        /// <summary>
        /// Updates are a POST to the database's own path with the MDatabaseData body, the same path
        /// Load reads with GET. Nothing is read back.
        /// </summary>
        public void Update(MCode pDatabase, MDatabaseData pData)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pData
            );
        }

        /// <summary>
        /// Returns the connection's Task&lt;object&gt; as a plain Task, so awaiting it yields no
        /// value.
        /// </summary>
        public Task UpdateAsync(MCode pDatabase, MDatabaseData pData)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pData
            );
        }

        /// <summary>
        /// Reactivate, Desactivate, Unregister and Upgrade all post a null body. The final path
        /// segment alone chooses the action, and the database is chosen only by its code.
        /// </summary>
        public void Reactivate(MCode pDatabase)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/reactivate",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        public Task ReactivateAsync(MCode pDatabase)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/reactivate",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        public void Desactivate(MCode pDatabase)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/desactivate",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        public Task DesactivateAsync(MCode pDatabase)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/desactivate",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        /// <summary>
        /// Unregister is a POST to /unregister rather than a delete verb. It has the same call
        /// shape as Desactivate; only the path segment tells them apart.
        /// </summary>
        public void Unregister(MCode pDatabase)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/unregister",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        public Task UnregisterAsync(MCode pDatabase)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/unregister",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        /// <summary>
        /// The three language operations share one shape: the database code fills the path and the
        /// language message is the body. Each targets its own segment: addlanguage, updatelanguage
        /// or deletelanguage.
        /// </summary>
        public void AddLanguage(MCode pDatabase, MDatabaseLanguageToAdd pLanguageToAdd)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/addlanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToAdd
            );
        }

        public Task AddLanguageAsync(MCode pDatabase, MDatabaseLanguageToAdd pLanguageToAdd)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/addlanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToAdd
            );
        }

        /// <summary>
        /// Takes an MDatabaseLanguageToUpdate, a different message type from the one AddLanguage
        /// posts, even though the call shape is the same.
        /// </summary>
        public void UpdateLanguage(MCode pDatabase, MDatabaseLanguageToUpdate pLanguageToUpdate)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/updatelanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToUpdate
            );
        }

        public Task UpdateLanguageAsync(MCode pDatabase, MDatabaseLanguageToUpdate pLanguageToUpdate)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/updatelanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToUpdate
            );
        }

        /// <summary>
        /// Removing a language is also a POST, not a delete verb. It carries an MDatabaseLanguage
        /// rather than the ToAdd or ToUpdate types the other two take.
        /// </summary>
        public void DeleteLanguage(MCode pDatabase, MDatabaseLanguage pLanguageToDelete)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/deletelanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToDelete
            );
        }

        public Task DeleteLanguageAsync(MCode pDatabase, MDatabaseLanguage pLanguageToDelete)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/deletelanguage",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pLanguageToDelete
            );
        }

        /// <summary>
        /// Posts MDatabaseConfigurationInstallOptions as the body to /install, whereas Upgrade
        /// below sends a null body to /upgrade.
        /// </summary>
        public void Install(MCode pDatabase, MDatabaseConfigurationInstallOptions pInstallOptions)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/install",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pInstallOptions
            );
        }

        public Task InstallAsync(MCode pDatabase, MDatabaseConfigurationInstallOptions pInstallOptions)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/install",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 pInstallOptions
            );
        }

        public void Upgrade(MCode pDatabase)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/upgrade",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }

        /// <summary>
        /// Returns the connection's Task typed as a plain Task, so awaiting it yields no value.
        /// </summary>
        public Task UpgradeAsync(MCode pDatabase)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/upgrade",
                 new string[] { "database" },
                 new IMessage[] { pDatabase },
                 null
            );
        }
    }
}
