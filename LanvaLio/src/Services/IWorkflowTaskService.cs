/*
 * Declares the workflow-task calls of WorkflowTaskService: counting and searching tasks, finding
 * the workflows and nodes that hold a user's tasks, loading one task, and adapting a form
 * definition. Each comes as a blocking method and a Task-returning Async twin.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>WorkflowTaskService</c>.</summary>
    public interface IWorkflowTaskService : IService
    {
        MInteger CountTasks(MWFTaskSearchCriteria pCriteria);
        Task<MInteger> CountTasksAsync(MWFTaskSearchCriteria pCriteria);
        IList<MWFTask> SearchTasks(MWFTaskSearchCriteria pCriteria);
        Task<IList<MWFTask>> SearchTasksAsync(MWFTaskSearchCriteria pCriteria);
        IList<MCode> SearchWorkflowsHavingTasksForUser(MWFTaskSearchBaseData pData);
        Task<IList<MCode>> SearchWorkflowsHavingTasksForUserAsync(MWFTaskSearchBaseData pData);
        MInteger CountWorkflowsHavingTasksForUser(MWFTaskSearchBaseData pData);
        Task<MInteger> CountWorkflowsHavingTasksForUserAsync(MWFTaskSearchBaseData pData);
        IList<MCode> SearchNodesHavingTasksForUser(MWFTaskSearchData pData);
        Task<IList<MCode>> SearchNodesHavingTasksForUserAsync(MWFTaskSearchData pData);
        MWFTask LoadTask(MCode pWorkflowtask);
        Task<MWFTask> LoadTaskAsync(MCode pWorkflowtask);
        /// <summary>
        /// Takes the task's code together with an MWFForm and returns an MWFFormDefinition; it is
        /// the only call here that goes from one form type to another.
        /// </summary>
        MWFFormDefinition AdaptWorkflowFormDefinition(MCode pWorkflowtask, MWFForm pCurrentForm);
        Task<MWFFormDefinition> AdaptWorkflowFormDefinitionAsync(MCode pWorkflowtask, MWFForm pCurrentForm);
    }
}
