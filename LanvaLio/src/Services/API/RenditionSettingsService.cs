/*
 * Maps operations on rendition settings onto routes of the connection. Each operation has a
 * blocking method and an async twin that sends the same request. Create posts to the collection
 * route and returns an MCode, which is the type the per-item calls bind to the {renditionsettings}
 * placeholder. Search and Count share one GET on the collection route and are told apart only by
 * the "format" query value. Per-item changes use POST and removal uses DELETE. The {database}
 * placeholder is never bound here.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Threading.Tasks;
using LanvaLio.Framework;

namespace LanvaLio.Services.API
{
    internal sealed class RenditionSettingsService : IRenditionSettingsService
    {
        /// <summary>
        /// The only state of the instance. It is set once in the constructor and shared by every
        /// call.
        /// </summary>
        private readonly IConnection connection;

        public RenditionSettingsService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts the create data as the body to the collection route with no path values, since the
        /// item does not exist yet. The reply is read as an MCode.
        /// </summary>
        public MCode Create(MRenditionSettingsCreateData pRenditionSettings)
        {
            return connection.SendPost<MCode>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], pRenditionSettings);
        }

        public Task<MCode> CreateAsync(MRenditionSettingsCreateData pRenditionSettings)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], pRenditionSettings);
        }

        public IList<MRenditionSettingsInfo> Search(MRenditionSettingsSearchCriteria pCriteria)
        {
            // Sends format=info with the criteria, with names and values paired by index. Count
            // below sends the same route and criteria with format=count.
            return connection.SendGet<IList<MRenditionSettingsInfo>>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MRenditionSettingsInfo>> SearchAsync(MRenditionSettingsSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MRenditionSettingsInfo>>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public MInteger Count(MRenditionSettingsSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MRenditionSettingsSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/renditionsettings", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public MRenditionSettingsInfo Load(MCode pRenditionsettings)
        {
            // Binds "renditionsettings" to the given code to fill {renditionsettings} in the item
            // route, and sends no query values.
            return connection.SendGet<MRenditionSettingsInfo>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, new string[0], new IMessage[0]);
        }

        public Task<MRenditionSettingsInfo> LoadAsync(MCode pRenditionsettings)
        {
            return connection.SendGetAsync<MRenditionSettingsInfo>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, new string[0], new IMessage[0]);
        }

        public void Update(MCode pRenditionsettings, MRenditionSettingsData pRenditionSettingsData)
        {
            // Update is a POST, not a PUT, to the item route itself. Its body is
            // MRenditionSettingsData, which is a different type from the create data.
            connection.SendPost<Object>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, pRenditionSettingsData);
        }

        public Task UpdateAsync(MCode pRenditionsettings, MRenditionSettingsData pRenditionSettingsData)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, pRenditionSettingsData);
        }

        public void Desactivate(MCode pRenditionsettings)
        {
            // Posts a null body to the item route plus /desactivate. Reactivate below is identical
            // apart from the /reactivate suffix. The spelling of the route suffix matches the
            // method name.
            connection.SendPost<Object>("/database/code({database})/renditionsettings/code({renditionsettings})/desactivate", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, null);
        }

        public Task DesactivateAsync(MCode pRenditionsettings)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionsettings/code({renditionsettings})/desactivate", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, null);
        }

        public void Reactivate(MCode pRenditionsettings)
        {
            connection.SendPost<Object>("/database/code({database})/renditionsettings/code({renditionsettings})/reactivate", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, null);
        }

        public Task ReactivateAsync(MCode pRenditionsettings)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionsettings/code({renditionsettings})/reactivate", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings }, null);
        }

        public void Delete(MCode pRenditionsettings)
        {
            // Delete sends no body and no query arrays, only the path binding of the code. Because
            // of the Object type argument and void return, nothing from the reply is passed back.
            connection.SendDelete<Object>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings });
        }

        public Task DeleteAsync(MCode pRenditionsettings)
        {
            return connection.SendDeleteAsync<Object>("/database/code({database})/renditionsettings/code({renditionsettings})", new string[] { "renditionsettings" }, new IMessage[] { pRenditionsettings });
        }
    }
}
