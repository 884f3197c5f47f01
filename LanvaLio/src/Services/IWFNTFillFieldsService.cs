/*
 * Declares one FillFields operation that takes a task MCode and MWFFillFieldsSaveData and returns
 * an MWFEventLogDetailFillFields, as a blocking call and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>WFNTFillFieldsService</c>.</summary>
    public interface IWFNTFillFieldsService : IService
    {
        MWFEventLogDetailFillFields FillFields(MCode pTaskId, MWFFillFieldsSaveData pData);
        Task<MWFEventLogDetailFillFields> FillFieldsAsync(MCode pTaskId, MWFFillFieldsSaveData pData);
    }
}
