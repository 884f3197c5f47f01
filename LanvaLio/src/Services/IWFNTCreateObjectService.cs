/*
 * Declares one Report operation that takes a task MCode and an object MCode and returns an
 * MWFEventLogDetailCreateObject, in blocking and Task-returning Async forms.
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
    /// <summary>Public methods of <c>WFNTCreateObjectService</c>.</summary>
    public interface IWFNTCreateObjectService : IService
    {
        MWFEventLogDetailCreateObject Report(MCode pTaskId, MCode pObjectId);
        Task<MWFEventLogDetailCreateObject> ReportAsync(MCode pTaskId, MCode pObjectId);
    }
}
