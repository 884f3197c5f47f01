/*
 * Wraps the rendition request endpoints of the connection as pairs of calls, one blocking and one
 * async, with both members of a pair sending the same verb, route, path values and query values.
 * Every route starts under /database/code({database}). None of these calls supplies a value for
 * {database}, so filling it in is left to the connection. Reads go out as GET, while the bulk and
 * per-request actions go out as POST with a null body. The configuration is read by GET and
 * written back by PUT to one shared route, and the class keeps no state besides the connection it
 * was given.
 */
using System;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Threading.Tasks;
using LanvaLio.Framework;

namespace LanvaLio.Services.API
{
    internal sealed class RenditionRequestService : IRenditionRequestService
    {
        /// <summary>
        /// The connection every request goes through. It is assigned once by the constructor and
        /// never replaced, so all calls on an instance share it.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Stores the connection without a null check, so a null connection only shows up as an
        /// exception on the first call.
        /// </summary>
        public RenditionRequestService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Count and Search hit the same collection route with the same criteria and differ only in
        /// the "format" query value. Names and values are paired by index, so this call sends
        /// format=count and criteria=pCriteria and gets back an MInteger. Search sends format=info
        /// and gets back a list.
        /// </summary>
        public MInteger Count(MRenditionRequestSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/renditionrequest", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MRenditionRequestSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/renditionrequest", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public MRenditionRequestInfo Load(MCode pRenditionrequest)
        {
            // The single path name "renditionrequest" is bound to pRenditionrequest, which fills
            // the {renditionrequest} placeholder. The empty query arrays mean no query values are
            // sent.
            return connection.SendGet<MRenditionRequestInfo>("/database/code({database})/renditionrequest/code({renditionrequest})", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, new string[0], new IMessage[0]);
        }

        public Task<MRenditionRequestInfo> LoadAsync(MCode pRenditionrequest)
        {
            return connection.SendGetAsync<MRenditionRequestInfo>("/database/code({database})/renditionrequest/code({renditionrequest})", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, new string[0], new IMessage[0]);
        }

        public IList<MRenditionRequestInfo> Search(MRenditionRequestSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MRenditionRequestInfo>>("/database/code({database})/renditionrequest", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MRenditionRequestInfo>> SearchAsync(MRenditionRequestSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MRenditionRequestInfo>>("/database/code({database})/renditionrequest", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public void RetryAll()
        {
            // Takes no code and posts a null body to the collection route plus /retryall, so it
            // acts on the collection rather than one request. With Object as the type argument and
            // a void return, any reply is not passed back. CancelAll below does the same with
            // /cancelall.
            connection.SendPost<Object>("/database/code({database})/renditionrequest/retryall", new string[0], new IMessage[0], null);
        }

        public Task RetryAllAsync()
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionrequest/retryall", new string[0], new IMessage[0], null);
        }

        public void CancelAll()
        {
            connection.SendPost<Object>("/database/code({database})/renditionrequest/cancelall", new string[0], new IMessage[0], null);
        }

        public Task CancelAllAsync()
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionrequest/cancelall", new string[0], new IMessage[0], null);
        }

        public MRenditionRequestConfiguration LoadConfiguration()
        {
            return connection.SendGet<MRenditionRequestConfiguration>("/database/code({database})/renditionrequest/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MRenditionRequestConfiguration> LoadConfigurationAsync()
        {
            return connection.SendGetAsync<MRenditionRequestConfiguration>("/database/code({database})/renditionrequest/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveConfiguration(MRenditionRequestConfiguration pConfiguration)
        {
            // Writes to the same route LoadConfiguration reads from, with the configuration as the
            // PUT body, so the type returned by the load is the type sent here.
            connection.SendPut<Object>("/database/code({database})/renditionrequest/configuration", new string[0], new IMessage[0], pConfiguration);
        }

        public Task SaveConfigurationAsync(MRenditionRequestConfiguration pConfiguration)
        {
            return connection.SendPutAsync<Object>("/database/code({database})/renditionrequest/configuration", new string[0], new IMessage[0], pConfiguration);
        }

        public void Retry(MCode pRenditionrequest)
        {
            // Uses the same item route as Load with a /retry suffix, and Cancel below differs only
            // by /cancel. Both POST a null body, so the code in the path is the only input.
            connection.SendPost<Object>("/database/code({database})/renditionrequest/code({renditionrequest})/retry", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, null);
        }

        public Task RetryAsync(MCode pRenditionrequest)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionrequest/code({renditionrequest})/retry", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, null);
        }

        public void Cancel(MCode pRenditionrequest)
        {
            connection.SendPost<Object>("/database/code({database})/renditionrequest/code({renditionrequest})/cancel", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, null);
        }

        public Task CancelAsync(MCode pRenditionrequest)
        {
            return connection.SendPostAsync<Object>("/database/code({database})/renditionrequest/code({renditionrequest})/cancel", new string[] { "renditionrequest" }, new IMessage[] { pRenditionrequest }, null);
        }
    }
}
