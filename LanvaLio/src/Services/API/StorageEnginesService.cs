/*
 * Maps storage-engine operations onto REST calls against one database's storageengines routes
 * through the injected connection. Searches all GET the collection route and send two query
 * parameters, format and criteria, paired by position. The format value picks the response shape,
 * so one route answers with a count, a list of codes or a list of info objects. Single-engine
 * calls put the engine's MCode into the {storageengines} placeholder, then either read the engine,
 * change its state with a body-less POST, or read, replace or delete its configuration with GET,
 * PUT or DELETE on one shared route. Each operation has a blocking method and an Async twin with
 * the same arguments.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Utilities;
using LanvaLio.Services.Utilities;


namespace LanvaLio.Services.API
{
    /// <summary>
    /// This class is a service implementation for <c>IStorageEnginesService</c> interface.
    /// </summary>
    internal sealed class StorageEnginesService : IStorageEnginesService, IService
    {
        /// <summary>
        /// The only state of the service; every request of both the blocking and the Async methods
        /// goes through it.
        /// </summary>
        private readonly IConnection connection;

        #region Constructor
        /// <summary>
        /// Initialize a newly instance of <c>StorageEnginesService</c> class.
        /// </summary>
        public StorageEnginesService(IConnection pConnection)
        {
            connection = pConnection;
        }
        #endregion

        #region IStorageEnginesService methods
        /// <summary>
        /// The names array and the values array are matched by index, so "format" gets
        /// MCode("count") and "criteria" gets pCriteria; reordering one without the other sends the
        /// wrong values. With format count the response is read as an MInteger.
        /// </summary>
        public MInteger Count(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("count"), pCriteria});
        }

        public Task<MInteger> CountAsync(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("count"), pCriteria});
        }

        /// <summary>
        /// Same route and criteria as Count; only the format value "code" changes, and the response
        /// is read as a list of MCode.
        /// </summary>
        public IList<MCode> SearchCode(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("code"), pCriteria});
        }

        public Task<IList<MCode>> SearchCodeAsync(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("code"), pCriteria});
        }

        /// <summary>
        /// Format "info" asks for full MStorageEngineInfo entries instead of codes, for the same
        /// criteria.
        /// </summary>
        public IList<MStorageEngineInfo> SearchInfo(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MStorageEngineInfo>>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("info"), pCriteria});
        }

        public Task<IList<MStorageEngineInfo>> SearchInfoAsync(MStorageEngineSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MStorageEngineInfo>>("/database/code({database})/storageengines", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("info"), pCriteria});
        }

        /// <summary>
        /// The name "storageengines" must match the {storageengines} placeholder in the route so
        /// that pStorageengines is put into it; no query parameters are sent.
        /// </summary>
        public MStorageEngineInfo Load(MCode pStorageengines)
        {
            return connection.SendGet<MStorageEngineInfo>("/database/code({database})/storageengines/code({storageengines})", new[] {"storageengines"}, new IMessage[] {pStorageengines}, new string[0], new IMessage[0]);
        }

        public Task<MStorageEngineInfo> LoadAsync(MCode pStorageengines)
        {
            return connection.SendGetAsync<MStorageEngineInfo>("/database/code({database})/storageengines/code({storageengines})", new[] {"storageengines"}, new IMessage[] {pStorageengines}, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Posts with a null body, and the response is typed as object and discarded, since the
        /// method returns nothing.
        /// </summary>
        public void ActivateReadOnly(MCode pStorageengines)
        {
            connection.SendPost<object>("/database/code({database})/storageengines/code({storageengines})/activatereadonly", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        public Task ActivateReadOnlyAsync(MCode pStorageengines)
        {
            return connection.SendPostAsync<object>("/database/code({database})/storageengines/code({storageengines})/activatereadonly", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        /// <summary>
        /// Same shape as ActivateReadOnly; only the last route segment selects the state change.
        /// </summary>
        public void Desactivate(MCode pStorageengines)
        {
            connection.SendPost<object>("/database/code({database})/storageengines/code({storageengines})/desactivate", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        public Task DesactivateAsync(MCode pStorageengines)
        {
            return connection.SendPostAsync<object>("/database/code({database})/storageengines/code({storageengines})/desactivate", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        public void Reactivate(MCode pStorageengines)
        {
            connection.SendPost<object>("/database/code({database})/storageengines/code({storageengines})/reactivate", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        public Task ReactivateAsync(MCode pStorageengines)
        {
            return connection.SendPostAsync<object>("/database/code({database})/storageengines/code({storageengines})/reactivate", new[] {"storageengines"}, new IMessage[] {pStorageengines}, null);
        }

        /// <summary>
        /// The configuration route is shared with UpdateConfiguration and DeleteConfiguration; the
        /// HTTP verb alone decides whether it is read, replaced or removed.
        /// </summary>
        public MEngineConfiguration LoadConfiguration(MCode pStorageengines)
        {
            return connection.SendGet<MEngineConfiguration>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines}, new string[0], new IMessage[0]);
        }

        public Task<MEngineConfiguration> LoadConfigurationAsync(MCode pStorageengines)
        {
            return connection.SendGetAsync<MEngineConfiguration>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines}, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Sends pConfiguration as the PUT body; the result is read as object and discarded.
        /// </summary>
        public void UpdateConfiguration(MCode pStorageengines, MEngineConfiguration pConfiguration)
        {
            connection.SendPut<object>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines}, pConfiguration);
        }

        public Task UpdateConfigurationAsync(MCode pStorageengines, MEngineConfiguration pConfiguration)
        {
            return connection.SendPutAsync<object>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines}, pConfiguration);
        }

        public void DeleteConfiguration(MCode pStorageengines)
        {
            connection.SendDelete<object>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines});
        }

        public Task DeleteConfigurationAsync(MCode pStorageengines)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/storageengines/code({storageengines})/configuration", new[] {"storageengines"}, new IMessage[] {pStorageengines});
        }
        #endregion
    }
}
