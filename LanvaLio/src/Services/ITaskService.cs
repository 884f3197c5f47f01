/*
 * Declares the task workflow. A task is created from MTaskCreateData, queried by
 * MTaskSearchCriteria at three levels of detail, and summarised. One task, keyed by MCode, moves
 * through actions such as Accept, Progress, Reassign, Reject, Split, Diffuse, Finish, Archive,
 * Cancel and Transfer. Each action takes an action-specific payload, and Split and Diffuse return
 * a list of MCode values. Every operation has a blocking form and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>TaskService</c>.</summary>
    public interface ITaskService : IService
    {
        MCode Create(MTaskCreateData pDefinition);
        Task<MCode> CreateAsync(MTaskCreateData pDefinition);
        /// <summary>
        /// Returns MLong where Count returns MInteger, and is keyed by a task type MCode instead of
        /// criteria.
        /// </summary>
        MLong CountTasksOfTypeWithOpportunityDate(MCode pTasktype);
        Task<MLong> CountTasksOfTypeWithOpportunityDateAsync(MCode pTasktype);
        MInteger Count(MTaskSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MTaskSearchCriteria pCriteria);
        IList<MTaskInfo> Search(MTaskSearchCriteria pCriteria);
        Task<IList<MTaskInfo>> SearchAsync(MTaskSearchCriteria pCriteria);
        /// <summary>
        /// Takes the same criteria as Search but returns MTaskFullInfo records instead of
        /// MTaskInfo.
        /// </summary>
        IList<MTaskFullInfo> SearchFullInfo(MTaskSearchCriteria pCriteria);
        Task<IList<MTaskFullInfo>> SearchFullInfoAsync(MTaskSearchCriteria pCriteria);
        MTaskInfo Load(MCode pTask);
        Task<MTaskInfo> LoadAsync(MCode pTask);
        /// <summary>
        /// Takes no argument, so the caller supplies neither a task key nor criteria.
        /// </summary>
        void ActivateInopportuneTasks();
        Task ActivateInopportuneTasksAsync();
        /// <summary>
        /// The current user is not passed in; only MSearchPaging is, and the result is a list of
        /// MCode values.
        /// </summary>
        IList<MCode> SearchTypesOfTaskToDoForCurrentUser(MSearchPaging pPaging);
        Task<IList<MCode>> SearchTypesOfTaskToDoForCurrentUserAsync(MSearchPaging pPaging);
        IList<MCode> SearchTypesOfTaskToMonitorForCurrentUser(MSearchPaging pPaging);
        Task<IList<MCode>> SearchTypesOfTaskToMonitorForCurrentUserAsync(MSearchPaging pPaging);
        IList<MTaskSummaryInfo> ComputeTasksSummary(MTaskSummaryCriteria pCriteria);
        Task<IList<MTaskSummaryInfo>> ComputeTasksSummaryAsync(MTaskSummaryCriteria pCriteria);
        /// <summary>
        /// GetTransferBasketForReject and GetTransferBasketForFinish each take a task MCode and
        /// return one MCode, matching by name the Reject and Finish actions below.
        /// </summary>
        MCode GetTransferBasketForReject(MCode pTask);
        Task<MCode> GetTransferBasketForRejectAsync(MCode pTask);
        MCode GetTransferBasketForFinish(MCode pTask);
        Task<MCode> GetTransferBasketForFinishAsync(MCode pTask);
        void MarkNotify(MCode pTask, MTaskNotificationData pNotificationData);
        Task MarkNotifyAsync(MCode pTask, MTaskNotificationData pNotificationData);
        void Accept(MCode pTask, MTaskData pData);
        Task AcceptAsync(MCode pTask, MTaskData pData);
        void Progress(MCode pTask, MTaskData pData);
        Task ProgressAsync(MCode pTask, MTaskData pData);
        void Reassign(MCode pTask, MTaskReassignData pReassignData);
        Task ReassignAsync(MCode pTask, MTaskReassignData pReassignData);
        void Unassign(MCode pTask, MTaskData pData);
        Task UnassignAsync(MCode pTask, MTaskData pData);
        /// <summary>
        /// Reject, Finish and Transfer take MTaskMoveData, while Accept, Progress, Unassign,
        /// Archive and Cancel take MTaskData.
        /// </summary>
        void Reject(MCode pTask, MTaskMoveData pData);
        Task RejectAsync(MCode pTask, MTaskMoveData pData);
        IList<MCode> Split(MCode pTask, MTaskSplitData pSplitData);
        Task<IList<MCode>> SplitAsync(MCode pTask, MTaskSplitData pSplitData);
        IList<MCode> Diffuse(MCode pTask, MTaskDiffusionData pDiffusionData);
        Task<IList<MCode>> DiffuseAsync(MCode pTask, MTaskDiffusionData pDiffusionData);
        void Finish(MCode pTask, MTaskMoveData pData);
        Task FinishAsync(MCode pTask, MTaskMoveData pData);
        void Archive(MCode pTask, MTaskData pData);
        Task ArchiveAsync(MCode pTask, MTaskData pData);
        void Cancel(MCode pTask, MTaskData pData);
        Task CancelAsync(MCode pTask, MTaskData pData);
        void Transfer(MCode pTask, MTaskMoveData pData);
        Task TransferAsync(MCode pTask, MTaskMoveData pData);
        void Delete(MCode pTask);
        Task DeleteAsync(MCode pTask);
    }
}
