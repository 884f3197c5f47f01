/*
 * Service contract with one parameterless search that returns a list of strings, in blocking and
 * Task-based forms.
 */
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    public interface IScriptService : IService
    {
        IList<MString> Search();

        /// <summary>
        /// Task-based counterpart of Search.
        /// </summary>
        Task<IList<MString>> SearchAsync();
    }
}
