/*
 * Keeps a per-database list of recent documents through one shared connection, with blocking and
 * Task-returning forms of each call. Create adds an entry by posting a single MCode as the body.
 * Search and Count read the same route and are told apart only by the format query value, code or
 * count. No call takes criteria, so nothing sent from here narrows the list.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class RecentDocumentsService : IRecentDocumentsService, IService
    {
        /// <summary>
        /// Set once in the constructor and used by every call.
        /// </summary>
        private readonly IConnection connection;

        public RecentDocumentsService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        /// <summary>
        /// The body is the document's bare MCode, not a wrapper message. The reply is typed as
        /// object and ignored.
        /// </summary>
        public void Create(MCode pRecentDocument)
        {
            this.connection.SendPost<object>("/database/code({database})/recentdocuments",
                                             new string[0],
                                             new IMessage[0],
                                             pRecentDocument);
        }

        public Task CreateAsync(MCode pRecentDocument)
        {
            return this.connection.SendPostAsync<object>("/database/code({database})/recentdocuments",
                                                         new string[0],
                                                         new IMessage[0],
                                                         pRecentDocument);
        }

        /// <summary>
        /// The code format asks for the list as MCode values, the same type Create takes, rather
        /// than for info records.
        /// </summary>
        public IList<MCode> Search()
        {
            return this.connection.SendGet<IList<MCode>>("/database/code({database})/recentdocuments",
                                                         new string[0],
                                                         new IMessage[0],
                                                         new[] { "format" },
                                                         new IMessage[] { new MCode("code") });
        }

        public Task<IList<MCode>> SearchAsync()
        {
            return this.connection.SendGetAsync<IList<MCode>>("/database/code({database})/recentdocuments",
                                                              new string[0],
                                                              new IMessage[0],
                                                              new[] { "format" },
                                                              new IMessage[] { new MCode("code") });
        }

        /// <summary>
        /// Same route as Search. The count format makes the reply an MInteger instead of the list
        /// of codes.
        /// </summary>
        public MInteger Count()
        {
            return this.connection.SendGet<MInteger>("/database/code({database})/recentdocuments",
                                                     new string[0],
                                                     new IMessage[0],
                                                     new[] { "format" },
                                                     new IMessage[] { new MCode("count") });
        }

        public Task<MInteger> CountAsync()
        {
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/recentdocuments",
                                                          new string[0],
                                                          new IMessage[0],
                                                          new[] { "format" },
                                                          new IMessage[] { new MCode("count") });
        }
    }
}
