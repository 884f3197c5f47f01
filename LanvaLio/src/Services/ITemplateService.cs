/*
 * Declares one lookup that takes no parameters and returns a list of MString values, as a blocking
 * call and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>TemplateService</c>.</summary>
    public interface ITemplateService : IService
    {
        IList<MString> Search();
        Task<IList<MString>> SearchAsync();
    }
}
