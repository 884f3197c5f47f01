/*
 * Declares, for WebDAVService, loading and saving its MDatabaseWebDAVOptions and a compatibility
 * check that gives an MBool. Every call comes as a blocking method and a Task-returning Async twin
 * with the same parameters.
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
    /// <summary>Public methods of <c>WebDAVService</c>.</summary>
    public interface IWebDAVService : IService
    {
        MDatabaseWebDAVOptions LoadConfiguration();
        Task<MDatabaseWebDAVOptions> LoadConfigurationAsync();
        void SaveConfiguration(MDatabaseWebDAVOptions pWebdavConfiguration);
        Task SaveConfigurationAsync(MDatabaseWebDAVOptions pWebdavConfiguration);
        MBool ValidateWebDAVCompatibility();
        Task<MBool> ValidateWebDAVCompatibilityAsync();
    }
}
