/*
 * Declares two task operations that return MBool: TryToCompleteTask takes pTaskId and
 * CreateVerifyTask takes pTask, both MCode values. Each has a Task-returning Async twin.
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
    /// <summary>Public methods of <c>WFNTVerifyService</c>.</summary>
    public interface IWFNTVerifyService : IService
    {
        MBool TryToCompleteTask(MCode pTaskId);
        Task<MBool> TryToCompleteTaskAsync(MCode pTaskId);
        MBool CreateVerifyTask(MCode pTask);
        Task<MBool> CreateVerifyTaskAsync(MCode pTask);
    }
}
