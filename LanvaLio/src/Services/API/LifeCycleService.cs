/*
 * Exposes create, query, update, activation and delete calls for the life cycles of a database
 * over one shared connection. Each call has a blocking method and a Task-returning twin that send
 * the same request. Create and Update both carry an MFSM as the body. The item route serves Load
 * with GET, Update with POST and Delete with DELETE. Count and Search hit the collection route
 * with a format value that picks a number or a list. The only state is the connection set in the
 * constructor.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class LifeCycleService : ILifeCycleService, IService
    {
        /// <summary>
        /// Assigned once in the constructor without a null check and shared by every call.
        /// </summary>
        private readonly IConnection connection;

        public LifeCycleService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// The reply is typed as object and discarded, so this method gives the caller no code for
        /// the life cycle it creates. The per-item calls below need that code.
        /// </summary>
        public void Create(MFSM pLifeCycle)
        {
            this.connection.SendPost<object>("/database/code({database})/lifecycle",
                                             new string[0],
                                             new IMessage[0],
                                             pLifeCycle);
        }

        /// <summary>
        /// Sends the same POST as Create and returns the connection's Task without awaiting it.
        /// </summary>
        public Task CreateAsync(MFSM pLifeCycle)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/lifecycle",
                                                         new string[0],
                                                         new IMessage[0],
                                                         pLifeCycle);
        }

        /// <summary>
        /// Count and Search share the collection route and the criteria. Only the format value,
        /// count here and info in Search, decides whether an MInteger or a list comes back.
        /// </summary>
        public MInteger Count(MLifeCycleSearchCriteria pCriteria)
        {
            return this.connection.SendGet<MInteger>("/database/code({database})/lifecycle",
                                                     new string[0],
                                                     new IMessage[0],
                                                     new[] { "format", "criteria" },
                                                     new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MLifeCycleSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/lifecycle",
                                                          new string[0],
                                                          new IMessage[0],
                                                          new[] { "format", "criteria" },
                                                          new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// With the info format the reply is read as a list of MLifeCycleInfo, one per life cycle
        /// that matches pCriteria.
        /// </summary>
        public IList<MLifeCycleInfo> Search(MLifeCycleSearchCriteria pCriteria)
        {
            return this.connection.SendGet<IList<MLifeCycleInfo>>("/database/code({database})/lifecycle",
                                                                  new string[0],
                                                                  new IMessage[0],
                                                                  new[] { "format", "criteria" },
                                                                  new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MLifeCycleInfo>> SearchAsync(MLifeCycleSearchCriteria pCriteria)
        {
            return this.connection.SendGetAsync<IList<MLifeCycleInfo>>("/database/code({database})/lifecycle",
                                                                       new string[0],
                                                                       new IMessage[0],
                                                                       new[] { "format", "criteria" },
                                                                       new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// The lifecycle name pairs with pLifecycle to fill {lifecycle} in the route. The query
        /// arrays are empty, so only the code selects the record.
        /// </summary>
        public MLifeCycleInfo Load(MCode pLifecycle)
        {
            return this.connection.SendGet<MLifeCycleInfo>("/database/code({database})/lifecycle/code({lifecycle})",
                                                           new[] { "lifecycle" },
                                                           new IMessage[] { pLifecycle },
                                                           new string[0],
                                                           new IMessage[0]);
        }

        public Task<MLifeCycleInfo> LoadAsync(MCode pLifecycle)
        {
            return this.connection.SendGetAsync<MLifeCycleInfo>("/database/code({database})/lifecycle/code({lifecycle})",
                                                                new[] { "lifecycle" },
                                                                new IMessage[] { pLifecycle },
                                                                new string[0],
                                                                new IMessage[0]);
        }

        /// <summary>
        /// Posts to the same route Load reads from. pData is a whole MFSM, the same type Create
        /// sends, and nothing is read from the reply.
        /// </summary>
        public void Update(MCode pLifecycle, MFSM pData)
        {
            this.connection.SendPost<object>("/database/code({database})/lifecycle/code({lifecycle})",
                                             new[] { "lifecycle" },
                                             new IMessage[] { pLifecycle },
                                             pData);
        }

        public Task UpdateAsync(MCode pLifecycle, MFSM pData)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/lifecycle/code({lifecycle})",
                                                         new[] { "lifecycle" },
                                                         new IMessage[] { pLifecycle },
                                                         pData);
        }

        /// <summary>
        /// No body is sent. The action is named by the last route segment, and the life cycle is
        /// named by its code in the path.
        /// </summary>
        public void Desactivate(MCode pLifecycle)
        {
            this.connection.SendPost<object>("/database/code({database})/lifecycle/code({lifecycle})/desactivate",
                                             new[] { "lifecycle" },
                                             new IMessage[] { pLifecycle },
                                             null);
        }

        public Task DesactivateAsync(MCode pLifecycle)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/lifecycle/code({lifecycle})/desactivate",
                                                         new[] { "lifecycle" },
                                                         new IMessage[] { pLifecycle },
                                                         null);
        }

        /// <summary>
        /// Mirror of Desactivate on the reactivate segment, again with a null body.
        /// </summary>
        public void Reactivate(MCode pLifecycle)
        {
            this.connection.SendPost<object>("/database/code({database})/lifecycle/code({lifecycle})/reactivate",
                                             new[] { "lifecycle" },
                                             new IMessage[] { pLifecycle },
                                             null);
        }

        public Task ReactivateAsync(MCode pLifecycle)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/lifecycle/code({lifecycle})/reactivate",
                                                         new[] { "lifecycle" },
                                                         new IMessage[] { pLifecycle },
                                                         null);
        }

        /// <summary>
        /// DELETE on the item route. SendDelete takes only the path names and values, with no query
        /// arrays and no body.
        /// </summary>
        public void Delete(MCode pLifecycle)
        {
            this.connection.SendDelete<object>("/database/code({database})/lifecycle/code({lifecycle})",
                                               new[] { "lifecycle" },
                                               new IMessage[] { pLifecycle });
        }

        public Task DeleteAsync(MCode pLifecycle)
        {
            return this.connection.SendDeleteAsync<object>("/database/code({database})/lifecycle/code({lifecycle})",
                                                           new[] { "lifecycle" },
                                                           new IMessage[] { pLifecycle });
        }
    }
}
