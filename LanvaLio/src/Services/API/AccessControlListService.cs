/*
 * Maps each access control list operation onto one request sent through the shared IConnection,
 * with a blocking variant and a Task-returning variant per operation that build identical
 * arguments. Every path begins with the {database} placeholder, which gets no entry in the name
 * arrays built here. Calls on one list or instance put its code into the {accesscontrollist} or
 * {instance} placeholder through matched name and value arrays. Count and Search instead leave
 * those arrays empty and use a second name/value pairing. Apart from the connection no state is
 * kept, so the calls can be made in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Implementation of Access Control List service based on web services
    /// </summary>
    internal sealed class AccessControlListService : IAccessControlListService
    {
        /// <summary>
        /// The only dependency; every method delegates to it and nothing else is stored.
        /// </summary>
        private readonly IConnection connection;
        /// <summary>
        /// Constructor
        /// </summary>
        public AccessControlListService(IConnection pConnection) { this.connection = pConnection; }

        /// See <see cref="IAccessControlListService.Create"/>
        public MCode Create(MAccessControlListCreateData pAccesControlList)
        {
            // Create posts the data as the body to the collection path, and the reply is read back
            // as the new list's code. The empty arrays mean no path placeholder is filled from
            // this call.
            return connection.SendPost<MCode>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], pAccesControlList);
        }


        /// See <see cref="IAccessControlListService.CreateAsync"/>
        public Task<MCode> CreateAsync(MAccessControlListCreateData pAccesControlList)
        {
            // Same request as Create, but the returned task completes with the code instead of
            // blocking the caller.
            return connection.SendPostAsync<MCode>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], pAccesControlList);
        }


        /// See <see cref="IAccessControlListService.Count"/>
        public MInteger Count(MAccessControlListSearchCriteria pCriteria)
        {
            // Count and Search use the same path and the same criteria object, and differ only in
            // the format value. Here "count" is paired with an MInteger result, while Search sends
            // "info" and reads an info list.
            return connection.SendGet<MInteger>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], new[] { "format", "criteria"}, new IMessage[] { new MCode("count"), pCriteria});
        }


        /// See <see cref="IAccessControlListService.CountAsync"/>
        public Task<MInteger> CountAsync(MAccessControlListSearchCriteria pCriteria)
        {
            // The names and values are paired by position, so "format" must stay first in both
            // arrays with its code, and "criteria" second with the criteria.
            return connection.SendGetAsync<MInteger>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], new[] { "format", "criteria"}, new IMessage[] { new MCode("count"), pCriteria});
        }


        /// See <see cref="IAccessControlListService.Search"/>
        public IList<MAccessControlListInfo> Search(MAccessControlListSearchCriteria pCriteria)
        {
            // The requested result type has to agree with the "info" format sent alongside it; the
            // criteria pass through untouched.
            return connection.SendGet<IList<MAccessControlListInfo>>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], new[] { "format", "criteria"}, new IMessage[] { new MCode("info"), pCriteria});
        }


        /// See <see cref="IAccessControlListService.SearchAsync"/>
        public Task<IList<MAccessControlListInfo>> SearchAsync(MAccessControlListSearchCriteria pCriteria)
        {
            // Async twin of Search, with the same path, format and criteria pairing.
            return connection.SendGetAsync<IList<MAccessControlListInfo>>("/database/code({database})/accesscontrollist", new string[0], new IMessage[0], new[] { "format", "criteria"}, new IMessage[] { new MCode("info"), pCriteria});
        }


        /// See <see cref="IAccessControlListService.Load"/>
        public MAccessControlListInfo Load(MCode pAccesscontrollist)
        {
            // The name "accesscontrollist" matches the {accesscontrollist} placeholder and is
            // paired by index with the given code, which fills that segment of the path.
            return connection.SendGet<MAccessControlListInfo>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, new string[0], new IMessage[0]);
        }


        /// See <see cref="IAccessControlListService.LoadAsync"/>
        public Task<MAccessControlListInfo> LoadAsync(MCode pAccesscontrollist)
        {
            // Async twin of Load, with the same placeholder pairing.
            return connection.SendGetAsync<MAccessControlListInfo>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, new string[0], new IMessage[0]);
        }


        /// See <see cref="IAccessControlListService.LoadInstance"/>
        public MAccessControlListInstanceInfo LoadInstance(MCode pInstance)
        {
            // Instances sit under a separate instance/ segment and are keyed by the {instance}
            // placeholder, so an instance code and a list code are not interchangeable here.
            return connection.SendGet<MAccessControlListInstanceInfo>("/database/code({database})/accesscontrollist/instance/code({instance})", new[] { "instance"}, new IMessage[] { pInstance}, new string[0], new IMessage[0]);
        }


        /// See <see cref="IAccessControlListService.LoadInstanceAsync"/>
        public Task<MAccessControlListInstanceInfo> LoadInstanceAsync(MCode pInstance)
        {
            // Async twin of LoadInstance, with the same placeholder pairing.
            return connection.SendGetAsync<MAccessControlListInstanceInfo>("/database/code({database})/accesscontrollist/instance/code({instance})", new[] { "instance"}, new IMessage[] { pInstance}, new string[0], new IMessage[0]);
        }


        /// See <see cref="IAccessControlListService.Update"/>
        public void Update(MCode pAccesscontrollist, MAccessControlListData pData)
        {
            // Update posts the data to the same path Load reads from. With the object result type
            // and the discarded return value, no reply content is used.
            connection.SendPost<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, pData);
        }


        /// See <see cref="IAccessControlListService.UpdateAsync"/>
        public Task UpdateAsync(MCode pAccesscontrollist, MAccessControlListData pData)
        {
            // The posting task is returned directly, so callers that await it see any failure of
            // the post.
            return connection.SendPostAsync<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, pData);
        }


        /// See <see cref="IAccessControlListService.Desactivate"/>
        public void Desactivate(MCode pAccesscontrollist)
        {
            // Activation changes post to an action segment after the list path with a null body;
            // only the path carries which list is meant.
            connection.SendPost<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})/desactivate", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, null);
        }


        /// See <see cref="IAccessControlListService.DesactivateAsync"/>
        public Task DesactivateAsync(MCode pAccesscontrollist)
        {
            // Async twin of Desactivate, also posting a null body.
            return connection.SendPostAsync<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})/desactivate", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, null);
        }


        /// See <see cref="IAccessControlListService.Reactivate"/>
        public void Reactivate(MCode pAccesscontrollist)
        {
            // Reactivate mirrors Desactivate and differs only in the final path segment.
            connection.SendPost<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})/reactivate", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, null);
        }


        /// See <see cref="IAccessControlListService.ReactivateAsync"/>
        public Task ReactivateAsync(MCode pAccesscontrollist)
        {
            // Async twin of Reactivate, with the same null body.
            return connection.SendPostAsync<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})/reactivate", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist}, null);
        }


        /// See <see cref="IAccessControlListService.Delete"/>
        public void Delete(MCode pAccesscontrollist)
        {
            // Delete passes no body argument at all, only the path placeholder values.
            connection.SendDelete<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist});
        }


        /// See <see cref="IAccessControlListService.DeleteAsync"/>
        public Task DeleteAsync(MCode pAccesscontrollist)
        {
            // Async twin of Delete; the delete task is returned to the caller as is.
            return connection.SendDeleteAsync<object>("/database/code({database})/accesscontrollist/code({accesscontrollist})", new[] { "accesscontrollist"}, new IMessage[] { pAccesscontrollist});
        }
    }
}
