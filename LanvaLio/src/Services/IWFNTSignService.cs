/*
 * Declares one Sign operation that takes a task MCode and MWFTaskSign data and returns an
 * MWFEventLogDetailSign, in blocking and Task-returning Async forms.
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
    /// <summary>Public methods of <c>WFNTSignService</c>.</summary>
    public interface IWFNTSignService : IService
    {
        MWFEventLogDetailSign Sign(MCode pTaskId, MWFTaskSign pData);
        Task<MWFEventLogDetailSign> SignAsync(MCode pTaskId, MWFTaskSign pData);
    }
}
