/*
 * Wraps workflow task operations as single calls through the injected IConnection, each in a
 * blocking form and a Task-returning form with the same route and arguments. Searches and counts
 * on one route differ only in the "format" query value, which also sets the result type. The
 * criteria or data object travels as the other query value. Single tasks are addressed by a code
 * that fills "{workflowtask}", and form adaptation posts the current form as the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    internal sealed class WorkflowTaskService
        : IWorkflowTaskService
    {
        /// <summary>
        /// This is the only state; it is set once in the constructor and used by every method.
        /// </summary>
        private readonly IConnection connection;

        public WorkflowTaskService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Sends format "count" with the criteria and reads one MInteger; SearchTasks sends "info"
        /// on the same route to get the matching MWFTask list.
        /// </summary>
        public MInteger CountTasks(MWFTaskSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/workflowtask", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountTasksAsync(MWFTaskSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/workflowtask", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public IList<MWFTask> SearchTasks(MWFTaskSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MWFTask>>("/database/code({database})/workflowtask", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MWFTask>> SearchTasksAsync(MWFTaskSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MWFTask>>("/database/code({database})/workflowtask", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Here the query name is "data", not "criteria", and the route is the "/workflow"
        /// sub-route. Format "code" returns a list of MCode, and CountWorkflowsHavingTasksForUser
        /// sends "count" to the same route.
        /// </summary>
        public IList<MCode> SearchWorkflowsHavingTasksForUser(MWFTaskSearchBaseData pData)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/workflowtask/workflow", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("code"), pData });
        }

        public Task<IList<MCode>> SearchWorkflowsHavingTasksForUserAsync(MWFTaskSearchBaseData pData)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/workflowtask/workflow", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("code"), pData });
        }

        public MInteger CountWorkflowsHavingTasksForUser(MWFTaskSearchBaseData pData)
        {
            return connection.SendGet<MInteger>("/database/code({database})/workflowtask/workflow", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("count"), pData });
        }

        public Task<MInteger> CountWorkflowsHavingTasksForUserAsync(MWFTaskSearchBaseData pData)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/workflowtask/workflow", new string[0], new IMessage[0], new string[] { "format", "data" }, new IMessage[] { new MCode("count"), pData });
        }
        
        /// <summary>
        /// Sends only the "data" query value with no "format" entry, so the name and value arrays
        /// each hold one element.
        /// </summary>
        public IList<MCode> SearchNodesHavingTasksForUser(MWFTaskSearchData pData)
        {
            return connection.SendGet<IList<MCode>>("/database/code({database})/workflowtask/node", new string[0], new IMessage[0], new string[] { "data" }, new IMessage[] { pData });
        }

        public Task<IList<MCode>> SearchNodesHavingTasksForUserAsync(MWFTaskSearchData pData)
        {
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/workflowtask/node", new string[0], new IMessage[0], new string[] { "data" }, new IMessage[] { pData });
        }

        /// <summary>
        /// Takes a path value only and no query values; the task code fills "{workflowtask}".
        /// </summary>
        public MWFTask LoadTask(MCode pWorkflowtask)
        {
            return connection.SendGet<MWFTask>("/database/code({database})/workflowtask/code({workflowtask})", new string[] { "workflowtask" }, new IMessage[] { pWorkflowtask }, new string[0], new IMessage[0]);
        }

        public Task<MWFTask> LoadTaskAsync(MCode pWorkflowtask)
        {
            return connection.SendGetAsync<MWFTask>("/database/code({database})/workflowtask/code({workflowtask})", new string[] { "workflowtask" }, new IMessage[] { pWorkflowtask }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Posts the caller's current form as the body to the task's "adaptformdefinition"
        /// sub-route and reads the reply as an MWFFormDefinition.
        /// </summary>
        public MWFFormDefinition AdaptWorkflowFormDefinition(MCode pWorkflowtask, MWFForm pCurrentForm)
        {
            return connection.SendPost<MWFFormDefinition>("/database/code({database})/workflowtask/code({workflowtask})/adaptformdefinition", new string[] { "workflowtask" }, new IMessage[] { pWorkflowtask }, pCurrentForm);
        }

        public Task<MWFFormDefinition> AdaptWorkflowFormDefinitionAsync(MCode pWorkflowtask, MWFForm pCurrentForm)
        {
            return connection.SendPostAsync<MWFFormDefinition>("/database/code({database})/workflowtask/code({workflowtask})/adaptformdefinition", new string[] { "workflowtask" }, new IMessage[] { pWorkflowtask }, pCurrentForm);
        }
    }
}
