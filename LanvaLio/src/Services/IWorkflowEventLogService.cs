/*
 * Declares, for WorkflowEventLogService, how workflow event logs are read: counting and searching
 * them by one MWFEventLogSearchCriteria, and loading one MWFEventLogInfo by its MCode. Each call
 * has a blocking form and a Task-returning Async twin with the same parameters.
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
    /// <summary>Public methods of <c>WorkflowEventLogService</c>.</summary>
    public interface IWorkflowEventLogService : IService
    {
        MInteger Count(MWFEventLogSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MWFEventLogSearchCriteria pCriteria);
        IList<MWFEventLogInfo> Search(MWFEventLogSearchCriteria pCriteria);
        Task<IList<MWFEventLogInfo>> SearchAsync(MWFEventLogSearchCriteria pCriteria);
        MWFEventLogInfo Load(MCode pWfEventLog);
        Task<MWFEventLogInfo> LoadAsync(MCode pWfEventLog);
    }
}
