/*
 * Declares one Report operation that takes a node-token MCode and MWFTaskDispatch data and returns
 * an MWFEventLogDetailDispatch, in blocking and Task-returning Async forms.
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
    /// <summary>Public methods of <c>WFNTDispatchService</c>.</summary>
    public interface IWFNTDispatchService : IService
    {
        MWFEventLogDetailDispatch Report(MCode pNodeTokenId, MWFTaskDispatch pData);
        Task<MWFEventLogDetailDispatch> ReportAsync(MCode pNodeTokenId, MWFTaskDispatch pData);
    }
}
