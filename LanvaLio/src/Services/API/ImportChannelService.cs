/*
 * Wraps the remote import channel endpoints as blocking and task-returning pairs, each passing a
 * route template, placeholder names and values, and query parameters or a body to the injected
 * connection. Create returns a channel code, which the single-channel methods take to fill the
 * importchannel placeholder. Count and Search share one route and differ only in the format query
 * value. Update posts data to the channel route itself, while Desactivate and Reactivate post to
 * action sub-routes with a null body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    internal sealed class ImportChannelService : IImportChannelService, IService
    {
        /// <summary>
        /// The only dependency and the only state, set once in the constructor.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// There is no null check, so a null connection fails only on the first request.
        /// </summary>
        public ImportChannelService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// The collection route has no channel code yet, so the placeholder name and value arrays
        /// are empty.
        /// </summary>
        public MCode Create(MImportChannelCreateData pImportChannel)
        {
            return connection.SendPost<MCode>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, pImportChannel);
        }

        public Task<MCode> CreateAsync(MImportChannelCreateData pImportChannel)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, pImportChannel);
        }

        /// <summary>
        /// The format value count selects a single integer result, while info in Search selects a
        /// list. The criteria travels as the second query value, matched by position to the name
        /// criteria.
        /// </summary>
        public MInteger Count(MImportChannelSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MImportChannelSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public IList<MImportChannelInfo> Search(MImportChannelSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MImportChannelInfo>>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MImportChannelInfo>> SearchAsync(MImportChannelSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MImportChannelInfo>>("/database/code({database})/importchannel", new string[] { }, new IMessage[] { }, new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Unlike the batch Load, this sends no format parameter, so the query name and value
        /// arrays are empty.
        /// </summary>
        public MImportChannelInfo Load(MCode pImportchannel)
        {
            return connection.SendGet<MImportChannelInfo>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel }, new string[] { }, new IMessage[] { });
        }

        public Task<MImportChannelInfo> LoadAsync(MCode pImportchannel)
        {
            return connection.SendGetAsync<MImportChannelInfo>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// POSTs the changes to the same channel route that Delete targets; any response body is
        /// discarded.
        /// </summary>
        public void Update(MCode pImportchannel, MImportChannelUpdateData pData)
        {
            connection.SendPost<object>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel }, pData);
        }

        public Task UpdateAsync(MCode pImportchannel, MImportChannelUpdateData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel }, pData);
        }

        /// <summary>
        /// Both state changes carry only the code in the route and a null body, so calling one
        /// twice sends an identical request again.
        /// </summary>
        public void Desactivate(MCode pImportchannel)
        {
            connection.SendPost<object>("/database/code({database})/importchannel/code({importchannel})/desactivate", new[] { "importchannel" }, new IMessage[] { pImportchannel }, null);
        }

        public Task DesactivateAsync(MCode pImportchannel)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importchannel/code({importchannel})/desactivate", new[] { "importchannel" }, new IMessage[] { pImportchannel }, null);
        }

        public void Reactivate(MCode pImportchannel)
        {
            connection.SendPost<object>("/database/code({database})/importchannel/code({importchannel})/reactivate", new[] { "importchannel" }, new IMessage[] { pImportchannel }, null);
        }

        public Task ReactivateAsync(MCode pImportchannel)
        {
            return connection.SendPostAsync<object>("/database/code({database})/importchannel/code({importchannel})/reactivate", new[] { "importchannel" }, new IMessage[] { pImportchannel }, null);
        }

        /// <summary>
        /// Removes the channel through its route; the object type argument only fills the generic
        /// parameter.
        /// </summary>
        public void Delete(MCode pImportchannel)
        {
            connection.SendDelete<object>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel });
        }

        public Task DeleteAsync(MCode pImportchannel)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/importchannel/code({importchannel})", new[] { "importchannel" }, new IMessage[] { pImportchannel });
        }
    }
}
