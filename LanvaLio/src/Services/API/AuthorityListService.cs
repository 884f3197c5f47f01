using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
#if DEBUG
    public
#else
    internal
#endif
        sealed class AuthorityListService : IAuthorityListService
    {
        private readonly IConnection connection;

        public AuthorityListService(IConnection pConnection)
        {
            connection = pConnection;
        }

        public MCode Create(MAuthorityListCreateData pAuthorityList)
        {
            return connection.SendPost<MCode>("/database/code({database})/authoritylist", new string[0], new IMessage[0], pAuthorityList);
        }

        public Task<MCode> CreateAsync(MAuthorityListCreateData pAuthorityList)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/authoritylist", new string[0], new IMessage[0], pAuthorityList);
        }

        public MInteger Count(MAuthorityListSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/authoritylist", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MAuthorityListSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/authoritylist", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public IList<MAuthorityListInfo> Search(MAuthorityListSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MAuthorityListInfo>>("/database/code({database})/authoritylist", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MAuthorityListInfo>> SearchAsync(MAuthorityListSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MAuthorityListInfo>>("/database/code({database})/authoritylist", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public MAuthorityListInfo Load(MCode pAuthoritylist)
        {
            return connection.SendGet<MAuthorityListInfo>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, new string[0], new IMessage[0]);
        }

        public Task<MAuthorityListInfo> LoadAsync(MCode pAuthoritylist)
        {
            return connection.SendGetAsync<MAuthorityListInfo>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, new string[0], new IMessage[0]);
        }

        public void Update(MCode pAuthoritylist, MAuthorityListData pData)
        {
            connection.SendPost<object>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pData);
        }

        public Task UpdateAsync(MCode pAuthoritylist, MAuthorityListData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pData);
        }

        public void PartialUpdate(MCode pAuthoritylist, MAuthorityListPartialUpdateData pPartialData)
        {
            connection.SendPost<object>("/database/code({database})/authoritylist/code({authoritylist})/partialupdate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pPartialData);
        }

        public Task PartialUpdateAsync(MCode pAuthoritylist, MAuthorityListPartialUpdateData pPartialData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/authoritylist/code({authoritylist})/partialupdate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pPartialData);
        }

        public MCode AddEntry(MCode pAuthoritylist, MAuthorityListEntryInfo pAlentry)
        {
            return connection.SendPost<MCode>("/database/code({database})/authoritylist/code({authoritylist})/entry", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pAlentry);
        }

        public Task<MCode> AddEntryAsync(MCode pAuthoritylist, MAuthorityListEntryInfo pAlentry)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/authoritylist/code({authoritylist})/entry", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, pAlentry);
        }

        public void UpdateEntry(MCode pAuthoritylist, MCode pAlentry, MAuthorityListEntryInfo pData)
        {
            connection.SendPost<object>("/database/code({database})/authoritylist/code({authoritylist})/entry/code({alentry})", new string[] { "authoritylist", "alentry" }, new IMessage[] { pAuthoritylist, pAlentry }, pData);
        }

        public Task UpdateEntryAsync(MCode pAuthoritylist, MCode pAlentry, MAuthorityListEntryInfo pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/authoritylist/code({authoritylist})/entry/code({alentry})", new string[] { "authoritylist", "alentry" }, new IMessage[] { pAuthoritylist, pAlentry }, pData);
        }

        public void DeleteEntry(MCode pAuthoritylist, MCode pAlentry)
        {
            connection.SendDelete<object>("/database/code({database})/authoritylist/code({authoritylist})/entry/code({alentry})", new string[] { "authoritylist", "alentry" }, new IMessage[] { pAuthoritylist, pAlentry });
        }

        public Task DeleteEntryAsync(MCode pAuthoritylist, MCode pAlentry)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/authoritylist/code({authoritylist})/entry/code({alentry})", new string[] { "authoritylist", "alentry" }, new IMessage[] { pAuthoritylist, pAlentry });
        }

        public void Desactivate(MCode pAuthoritylist)
        {
            connection.SendPost<object>("/database/code({database})/authoritylist/code({authoritylist})/desactivate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, null);
        }

        public Task DesactivateAsync(MCode pAuthoritylist)
        {
            return connection.SendPostAsync<object>("/database/code({database})/authoritylist/code({authoritylist})/desactivate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, null);
        }

        public void Reactivate(MCode pAuthoritylist)
        {
            connection.SendPost<object>("/database/code({database})/authoritylist/code({authoritylist})/reactivate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, null);
        }

        public Task ReactivateAsync(MCode pAuthoritylist)
        {
            return connection.SendPostAsync<object>("/database/code({database})/authoritylist/code({authoritylist})/reactivate", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist }, null);
        }

        public void Delete(MCode pAuthoritylist)
        {
            connection.SendDelete<object>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist });
        }

        public Task DeleteAsync(MCode pAuthoritylist)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/authoritylist/code({authoritylist})", new string[] { "authoritylist" }, new IMessage[] { pAuthoritylist });
        }
    }
}
