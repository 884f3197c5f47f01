/*
 * Declares read and action calls on active tasks. Counts, searches, distinct-name lookups and
 * summaries all take MActiveTaskSearchCriteria. Accept, complete, reassign, unassign, data update
 * and subtask calls are addressed by the active task's MCode. Each call pairs a synchronous method
 * with an Async method returning Task or Task of the same result.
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
    /// <summary>Public methods of <c>ActiveTaskService</c>.</summary>
    public interface IActiveTaskService : IService
    {
        /// <summary>
        /// All six query methods that follow take the same criteria type, so one criteria object
        /// can drive a count, a plain search, a full-info search and a summary.
        /// </summary>
        MInteger Count(MActiveTaskSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MActiveTaskSearchCriteria pCriteria);
        IList<MActiveTaskInfo> Search(MActiveTaskSearchCriteria pCriteria);
        Task<IList<MActiveTaskInfo>> SearchAsync(MActiveTaskSearchCriteria pCriteria);
        IList<MActiveTaskFullInfo> SearchFullInfo(MActiveTaskSearchCriteria pCriteria);
        Task<IList<MActiveTaskFullInfo>> SearchFullInfoAsync(MActiveTaskSearchCriteria pCriteria);
        MActiveTaskInfo Load(MCode pActiveTask);
        Task<MActiveTaskInfo> LoadAsync(MCode pActiveTask);
        /// <summary>
        /// SearchDistinctGraphNames returns bare MCode values, while SearchDistinctNodeNames
        /// returns MWFGraphNodePair values for the same kind of criteria.
        /// </summary>
        IList<MCode> SearchDistinctGraphNames(MActiveTaskSearchCriteria pData);
        Task<IList<MCode>> SearchDistinctGraphNamesAsync(MActiveTaskSearchCriteria pData);
        IList<MWFGraphNodePair> SearchDistinctNodeNames(MActiveTaskSearchCriteria pData);
        Task<IList<MWFGraphNodePair>> SearchDistinctNodeNamesAsync(MActiveTaskSearchCriteria pData);
        IList<MActiveTaskSummaryInfo> ComputeActiveTasksSummary(MActiveTaskSearchCriteria pCriteria);
        Task<IList<MActiveTaskSummaryInfo>> ComputeActiveTasksSummaryAsync(MActiveTaskSearchCriteria pCriteria);
        void AcceptTask(MCode pActivetask);
        Task AcceptTaskAsync(MCode pActivetask);
        void CompleteTask(MCode pActivetask);
        Task CompleteTaskAsync(MCode pActivetask);
        /// <summary>
        /// ReassignTask is the only task action here that takes a second code, the new user's.
        /// </summary>
        void ReassignTask(MCode pActivetask, MCode pNewUser);
        Task ReassignTaskAsync(MCode pActivetask, MCode pNewUser);
        void UnassignTask(MCode pActivetask);
        Task UnassignTaskAsync(MCode pActivetask);
        void UpdateTaskData(MCode pActivetask, MWFTask pData);
        Task UpdateTaskDataAsync(MCode pActivetask, MWFTask pData);
        /// <summary>
        /// CreateSubtask takes the parent task code, the subtask data and an MBool.
        /// UpdateSubtaskLockState takes both the parent code and the subtask's own code, so a
        /// subtask is always addressed through its parent.
        /// </summary>
        void CreateSubtask(MCode pActivetask,MTaskCreateData pSubtaskData, MBool pLockParent);
        Task CreateSubtaskAsync(MCode pActivetask,MTaskCreateData pSubtaskData, MBool pLockParent);
        void UpdateSubtaskLockState(MCode pActivetask, MCode pSubtaskId, MBool pLockState);
        Task UpdateSubtaskLockStateAsync(MCode pActivetask, MCode pSubtaskId, MBool pLockState);
    }
}
