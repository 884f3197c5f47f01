/*
 * Exposes create, count, search, load, update and delete for the current database's task comments
 * as REST calls through the injected connection. The collection route takes a POST to create a
 * comment, which returns its new MCode. It also takes GET searches whose format query value
 * ("count" or "info") picks whether a count or a list of info objects comes back. The item route
 * carries the comment's MCode in the {taskcomment} placeholder and serves load, update and delete.
 * Each operation has a blocking method and an Async twin sending the same request.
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
    /// This class is a service implementation for <c>ITaskCommentService</c> interface.
    /// </summary>
    internal sealed class TaskCommentService : ITaskCommentService, IService
    {
        /// <summary>
        /// Sole state of the service; all requests go through it.
        /// </summary>
        private readonly IConnection connection;

        #region Constructor
        /// <summary>
        /// Initialize a newly instance of <c>TaskCommentService</c> class.
        /// </summary>
        public TaskCommentService(IConnection pConnection)
        {
            connection = pConnection;
        }
        #endregion

        #region ITaskCommentService methods
        /// <summary>
        /// POSTs pComment to the collection route; the response is read as the MCode of the
        /// comment.
        /// </summary>
        public MCode Create(MTaskCommentData pComment)
        {
            return connection.SendPost<MCode>("/database/code({database})/taskcomment", new string[0], new IMessage[0], pComment);
        }

        public Task<MCode> CreateAsync(MTaskCommentData pComment)
        {
            return connection.SendPostAsync<MCode>("/database/code({database})/taskcomment", new string[0], new IMessage[0], pComment);
        }

        /// <summary>
        /// "format" and "criteria" are paired by index with MCode("count") and pCriteria; Search
        /// uses the same route with format "info".
        /// </summary>
        public MInteger Count(MTaskCommentSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/taskcomment", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("count"), pCriteria});
        }

        public Task<MInteger> CountAsync(MTaskCommentSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/taskcomment", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("count"), pCriteria});
        }

        public IList<MTaskCommentInfo> Search(MTaskCommentSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MTaskCommentInfo>>("/database/code({database})/taskcomment", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("info"), pCriteria});
        }

        public Task<IList<MTaskCommentInfo>> SearchAsync(MTaskCommentSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MTaskCommentInfo>>("/database/code({database})/taskcomment", new string[0], new IMessage[0], new[] {"format", "criteria"}, new IMessage[] {new MCode("info"), pCriteria});
        }

        public MTaskCommentInfo Load(MCode pTaskcomment)
        {
            return connection.SendGet<MTaskCommentInfo>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment}, new string[0], new IMessage[0]);
        }

        public Task<MTaskCommentInfo> LoadAsync(MCode pTaskcomment)
        {
            return connection.SendGetAsync<MTaskCommentInfo>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment}, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Update is a POST, not a PUT, to the item route with pData as the body, so it shares its
        /// verb with Create and differs from it only by the route carrying the code.
        /// </summary>
        public void Update(MCode pTaskcomment, MTaskCommentData pData)
        {
            connection.SendPost<object>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment}, pData);
        }

        public Task UpdateAsync(MCode pTaskcomment, MTaskCommentData pData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment}, pData);
        }

        /// <summary>
        /// DELETE sends no body and no query parameters; the response is typed as object and
        /// discarded.
        /// </summary>
        public void Delete(MCode pTaskcomment)
        {
            connection.SendDelete<object>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment});
        }

        public Task DeleteAsync(MCode pTaskcomment)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/taskcomment/code({taskcomment})", new[] {"taskcomment"}, new IMessage[] {pTaskcomment});
        }
        #endregion
    }
}
