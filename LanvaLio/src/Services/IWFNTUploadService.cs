/*
 * Declares one Upload operation that takes a task MCode and MWFTaskUploadData and returns an
 * MWFEventLogDetailUpload, in blocking and Task-returning Async forms.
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
    /// <summary>Public methods of <c>WFNTUploadService</c>.</summary>
    public interface IWFNTUploadService : IService
    {
        MWFEventLogDetailUpload Upload(MCode pTaskId, MWFTaskUploadData pData);
        Task<MWFEventLogDetailUpload> UploadAsync(MCode pTaskId, MWFTaskUploadData pData);
    }
}
