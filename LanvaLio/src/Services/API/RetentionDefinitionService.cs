/*
 * Handles retention definitions over the connection. A collection route under
 * /database/code({database}) serves create, search and count. An item route keyed by
 * {retentiondefinition} serves load, update, state changes and delete. Each operation comes as a
 * blocking method and an async twin that send the same verb, route and values. Unlike the
 * rendition services, criteria travel under the query name "searchCriteria" rather than
 * "criteria". The class keeps only the connection it was built with.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Threading.Tasks;
using LanvaLio.Framework;

namespace LanvaLio.Services.API
{
    internal sealed class RetentionDefinitionService : IRetentionDefinitionService
    {
        /// <summary>
        /// The connection shared by every call on this instance. It is assigned once by the
        /// constructor.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the given connection as is. A null value is not rejected here and only fails when
        /// a call is made.
        /// </summary>
        public RetentionDefinitionService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts the create data to the collection route and reads the reply as an MCode. That is
        /// the key type the Load, Update, Desactivate, Reactivate and Delete calls take.
        /// </summary>
        public MCode Create(MRetentionDefinitionCreateData pDefinition)
        {
            return connection.SendPost<MCode>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], pDefinition);
        }

        public Task<MCode> CreateAsync(MRetentionDefinitionCreateData pDefinition)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], pDefinition);
        }

        public IList<MRetentionDefinitionInfo> Search(MRetentionDefinitionSearchCriteria pSearchCriteria)
        {
            // Query names and values are paired by index, giving format=info and
            // searchCriteria=pSearchCriteria. Renaming "searchCriteria" changes the query string
            // that is sent.
            return connection.SendGet<IList<MRetentionDefinitionInfo>>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], new string[] { "format", "searchCriteria" }, new IMessage[] { new MCode("info"), pSearchCriteria });
        }

        public Task<IList<MRetentionDefinitionInfo>> SearchAsync(MRetentionDefinitionSearchCriteria pSearchCriteria)
        {
            return connection.SendGetAsync<IList<MRetentionDefinitionInfo>>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], new string[] { "format", "searchCriteria" }, new IMessage[] { new MCode("info"), pSearchCriteria });
        }

        public MInteger Count(MRetentionDefinitionSearchCriteria pSearchCriteria)
        {
            // Same route and criteria name as Search, but format=count, so the reply is read as an
            // MInteger instead of a list.
            return connection.SendGet<MInteger>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], new string[] { "format", "searchCriteria" }, new IMessage[] { new MCode("count"), pSearchCriteria });
        }

        public Task<MInteger> CountAsync(MRetentionDefinitionSearchCriteria pSearchCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/retentiondefinition", new string[0], new IMessage[0], new string[] { "format", "searchCriteria" }, new IMessage[] { new MCode("count"), pSearchCriteria });
        }

        public MRetentionDefinitionInfo Load(MCode pRetentiondefinition)
        {
            // Binds "retentiondefinition" to the code to fill the {retentiondefinition}
            // placeholder. Both query arrays are empty.
            return connection.SendGet<MRetentionDefinitionInfo>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, new string[0], new IMessage[0]);
        }

        public Task<MRetentionDefinitionInfo> LoadAsync(MCode pRetentiondefinition)
        {
            return connection.SendGetAsync<MRetentionDefinitionInfo>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, new string[0], new IMessage[0]);
        }

        public void Update(MCode pRetentiondefinition, MRetentionDefinitionUpdateData pDefinition)
        {
            // Update posts MRetentionDefinitionUpdateData, not the create data type, to the item
            // route itself. POST is used here rather than PUT.
            connection.SendPost<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, pDefinition);
        }

        public Task UpdateAsync(MCode pRetentiondefinition, MRetentionDefinitionUpdateData pDefinition)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, pDefinition);
        }

        public void Desactivate(MCode pRetentiondefinition)
        {
            // Posts a null body to the item route plus /desactivate. Reactivate below differs only
            // in its /reactivate suffix.
            connection.SendPost<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})/desactivate", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, null);
        }

        public Task DesactivateAsync(MCode pRetentiondefinition)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})/desactivate", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, null);
        }

        public void Reactivate(MCode pRetentiondefinition)
        {
            connection.SendPost<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})/reactivate", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, null);
        }

        public Task ReactivateAsync(MCode pRetentiondefinition)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})/reactivate", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition }, null);
        }

        public void Delete(MCode pRetentiondefinition)
        {
            // Sends a DELETE to the item route with only the path binding and no body. The void
            // return means nothing from the reply reaches the caller.
            connection.SendDelete<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition });
        }

        public Task DeleteAsync(MCode pRetentiondefinition)
        {
            return connection.SendDeleteAsync<Object>("/database/code({database})/retentiondefinition/code({retentiondefinition})", new string[] { "retentiondefinition" }, new IMessage[] { pRetentiondefinition });
        }
    }
}
