/*
 * Declares the workflow-execution calls of WorkflowExecutionService. An execution can be started
 * from a workflow code or from MWFStartExecutionData, and executions can be counted, searched and
 * loaded. One execution, identified by its MCode, can then be retried, have its form updated, be
 * cancelled, have an object detached or attached, or be deleted. Every call is declared twice: as
 * a blocking method and as a Task-returning Async twin taking the same parameters.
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
    /// <summary>Public methods of <c>WorkflowExecutionService</c>.</summary>
    public interface IWorkflowExecutionService : IService
    {
        MCode StartExecution(MCode pWorkflow);
        Task<MCode> StartExecutionAsync(MCode pWorkflow);
        MInteger CountExecutions(MWFExecutionSearchCriteria pCriteria);
        Task<MInteger> CountExecutionsAsync(MWFExecutionSearchCriteria pCriteria);
        /// <summary>
        /// CountExecutions and the three searches take the same MWFExecutionSearchCriteria and
        /// differ only in what each result element holds: a bare MCode, an MWFExecutionShortInfo or
        /// a full MWFExecution.
        /// </summary>
        IList<MCode> SearchExecutionId(MWFExecutionSearchCriteria pCriteria);
        Task<IList<MCode>> SearchExecutionIdAsync(MWFExecutionSearchCriteria pCriteria);
        IList<MWFExecutionShortInfo> SearchExecutionShortInfo(MWFExecutionSearchCriteria pCriteria);
        Task<IList<MWFExecutionShortInfo>> SearchExecutionShortInfoAsync(MWFExecutionSearchCriteria pCriteria);
        IList<MWFExecution> SearchExecutionInfo(MWFExecutionSearchCriteria pCriteria);
        Task<IList<MWFExecution>> SearchExecutionInfoAsync(MWFExecutionSearchCriteria pCriteria);
        MCode StartExecutionForObject(MWFStartExecutionData pData);
        Task<MCode> StartExecutionForObjectAsync(MWFStartExecutionData pData);
        /// <summary>
        /// Takes MWFSearchBaseData rather than MWFExecutionSearchCriteria, unlike the other
        /// execution searches.
        /// </summary>
        IList<MCode> SearchWorkflowStartedByCurrentUser(MWFSearchBaseData pData);
        Task<IList<MCode>> SearchWorkflowStartedByCurrentUserAsync(MWFSearchBaseData pData);
        MWFExecutionShortInfo LoadExecutionShortInfo(MCode pWorkflowexecution);
        Task<MWFExecutionShortInfo> LoadExecutionShortInfoAsync(MCode pWorkflowexecution);
        MWFExecution LoadExecution(MCode pWorkflowexecution);
        Task<MWFExecution> LoadExecutionAsync(MCode pWorkflowexecution);
        void RetryExecution(MCode pWorkflowexecution);
        Task RetryExecutionAsync(MCode pWorkflowexecution);
        void UpdateForm(MCode pWorkflowexecution, MWFForm pData);
        Task UpdateFormAsync(MCode pWorkflowexecution, MWFForm pData);
        void CancelExecution(MCode pWorkflowexecution);
        Task CancelExecutionAsync(MCode pWorkflowexecution);
        void DetachObjectFromExecution(MCode pWorkflowexecution);
        Task DetachObjectFromExecutionAsync(MCode pWorkflowexecution);
        /// <summary>
        /// The only call here that takes two codes: the execution, then the object to attach.
        /// DetachObjectFromExecution needs only the execution's code.
        /// </summary>
        void AttachObjectToExecution(MCode pWorkflowexecution, MCode pObjectId);
        Task AttachObjectToExecutionAsync(MCode pWorkflowexecution, MCode pObjectId);
        void DeleteExecution(MCode pWorkflowexecution);
        Task DeleteExecutionAsync(MCode pWorkflowexecution);
        void ForceDeleteExecution(MCode pWorkflowexecution);
        Task ForceDeleteExecutionAsync(MCode pWorkflowexecution);
    }
}
