/*
 * Maps delegation definition operations of a remote API onto calls to one shared connection, each
 * naming a path template, positional placeholder names and values, and a body or query where
 * needed. Search and Count send the same criteria to one collection path, differing only in the
 * "format" query value and the reply type. Two lookups post a supervisor code or substitute data
 * to sub-paths and read back lists of codes. Every operation has a sync form and an async form
 * that returns the connection's task directly.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Keeps no state besides the connection, so calls do not depend on each other or on their
    /// order.
    /// </summary>
    internal sealed class DelegationDefinitionService : IDelegationDefinitionService
    {
        /// <summary>
        /// Used by every method for both sync and async requests.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection without a null check; a null one fails only when a request is
        /// sent.
        /// </summary>
        public DelegationDefinitionService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// Unlike the object type service, sends the create data as a plain POST body rather than
        /// multipart, and reads back the new code.
        /// </summary>
        public MCode Create(MDelegationDefinitionCreateData pDelegationDefinition)
        {
            return this.connection.SendPost<MCode>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                pDelegationDefinition
                );
        }

        public Task<MCode> CreateAsync(MDelegationDefinitionCreateData pDelegationDefinition)
        {
            return this.connection.SendPostAsync<MCode>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                pDelegationDefinition
                );
        }

        /// <summary>
        /// Sends "info" as the format and the criteria as the second query value, so the reply is
        /// read as full definition records.
        /// </summary>
        public IList<MDelegationDefinitionInfo> Search(MDelegationDefinitionSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MDelegationDefinitionInfo>>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("info"), pCriteria }
                );
        }

        public Task<IList<MDelegationDefinitionInfo>> SearchAsync(MDelegationDefinitionSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MDelegationDefinitionInfo>>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("info"), pCriteria }
                );
        }

        /// <summary>
        /// Same path and criteria as Search, but with format "count" the reply is read as one
        /// integer.
        /// </summary>
        public MInteger Count(MDelegationDefinitionSearchCriteria pCriteria)
        {
            return this.connection.SendGet<MInteger>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("count"), pCriteria }
                );
        }

        public Task<MInteger> CountAsync(MDelegationDefinitionSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>(
                "/database/code({database})/delegationdefinition",
                new string[0],
                new IMessage[0],
                new string[] { "format", "criteria" },
                new IMessage[] { new MCode("count"), pCriteria }
                );
        }

        /// <summary>
        /// Binds the given code to {delegationdefinition} by position and sends no query.
        /// </summary>
        public MDelegationDefinitionInfo Load(MCode pDelegationdefinition)
        {
            return this.connection.SendGet<MDelegationDefinitionInfo>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                new string[0],
                new IMessage[0]
                );
        }

        public Task<MDelegationDefinitionInfo> LoadAsync(MCode pDelegationdefinition)
        {
            return this.connection.SendGetAsync<MDelegationDefinitionInfo>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                new string[0],
                new IMessage[0]
                );
        }

        /// <summary>
        /// Posts the supervisor code itself as the body, not in the path, and reads a list of codes
        /// back.
        /// </summary>
        public IList<MCode> GetAvailableOperatorsForSupervisor(MCode pSupervisor)
        {
            return this.connection.SendPost<IList<MCode>>(
                "/database/code({database})/delegationdefinition/operator",
                new string[0],
                new IMessage[0],
                pSupervisor
                );
        }

        public Task<IList<MCode>> GetAvailableOperatorsForSupervisorAsync(MCode pSupervisor)
        {
            return this.connection.SendPostAsync<IList<MCode>>(
                "/database/code({database})/delegationdefinition/operator",
                new string[0],
                new IMessage[0],
                pSupervisor
                );
        }

        /// <summary>
        /// Takes a data object instead of a single code, sent as the POST body, and reads back a
        /// list of codes.
        /// </summary>
        public IList<MCode> GetAvailableSubstitutesForSupervisor(MDelegationDefinitionSubstituteData pData)
        {
            return this.connection.SendPost<IList<MCode>>(
                "/database/code({database})/delegationdefinition/substitute",
                new string[0],
                new IMessage[0],
                pData
                );
        }

        public Task<IList<MCode>> GetAvailableSubstitutesForSupervisorAsync(MDelegationDefinitionSubstituteData pData)
        {
            return this.connection.SendPostAsync<IList<MCode>>(
                "/database/code({database})/delegationdefinition/substitute",
                new string[0],
                new IMessage[0],
                pData
                );
        }

        /// <summary>
        /// POSTs the new data to the definition's own path, with no "/update" suffix; the reply is
        /// discarded.
        /// </summary>
        public void Update(MCode pDelegationdefinition, MDelegationDefinitionData pDefinition)
        {
            this.connection.SendPost<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                pDefinition
                );
        }

        public Task UpdateAsync(MCode pDelegationdefinition, MDelegationDefinitionData pDefinition)
        {
            return this.connection.SendPostAsync<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                pDefinition
                );
        }

        /// <summary>
        /// Posts with a null body, so the code in the path is the only input.
        /// </summary>
        public void Desactivate(MCode pDelegationdefinition)
        {
            this.connection.SendPost<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})/desactivate",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                null
                );
        }

        public Task DesactivateAsync(MCode pDelegationdefinition)
        {
            return this.connection.SendPostAsync<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})/desactivate",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                null
                );
        }

        /// <summary>
        /// Mirrors Desactivate on the "reactivate" sub-path, also with a null body.
        /// </summary>
        public void Reactivate(MCode pDelegationdefinition)
        {
            this.connection.SendPost<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})/reactivate",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                null
                );
        }

        public Task ReactivateAsync(MCode pDelegationdefinition)
        {
            return this.connection.SendPostAsync<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})/reactivate",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition },
                null
                );
        }

        /// <summary>
        /// Uses the same path as Load and Update, told apart only by the DELETE verb.
        /// </summary>
        public void Delete(MCode pDelegationdefinition)
        {
            this.connection.SendDelete<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition }
                );
        }

        /// <summary>
        /// Returns the connection's Task&lt;object&gt; as a plain Task, so awaiting it yields no
        /// value.
        /// </summary>
        public Task DeleteAsync(MCode pDelegationdefinition)
        {
            return this.connection.SendDeleteAsync<object>(
                "/database/code({database})/delegationdefinition/code({delegationdefinition})",
                new string[] { "delegationdefinition" },
                new IMessage[] { pDelegationdefinition }
                );
        }
    }
}
