/*
 * Declares calls for authentication method configuration. A single main configuration is loaded
 * and saved without a code. Individual methods are listed as MCode values, then loaded, updated or
 * deleted by code. Every call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>AuthenticationMethodService</c>.</summary>
    public interface IAuthenticationMethodService : IService
    {
        MAuthenticationMethodConfigurationMain LoadMainConfiguration();
        Task<MAuthenticationMethodConfigurationMain> LoadMainConfigurationAsync();
        void SaveMainConfiguration(MAuthenticationMethodConfigurationMain pConfiguration);
        Task SaveMainConfigurationAsync(MAuthenticationMethodConfigurationMain pConfiguration);
        /// <summary>
        /// Search takes no criteria and returns only codes, which Load, Update and Delete then
        /// take.
        /// </summary>
        IList<MCode> Search();
        Task<IList<MCode>> SearchAsync();
        /// <summary>
        /// Load returns a list of MAuthenticationMethodConfigurationBase for one code, whereas
        /// Update takes a single one of them for that code.
        /// </summary>
        IList<MAuthenticationMethodConfigurationBase> Load(MCode pAuthenticationmethod);
        Task<IList<MAuthenticationMethodConfigurationBase>> LoadAsync(MCode pAuthenticationmethod);
        void Update(MCode pAuthenticationmethod, MAuthenticationMethodConfigurationBase pAuthenticationMethod);
        Task UpdateAsync(MCode pAuthenticationmethod, MAuthenticationMethodConfigurationBase pAuthenticationMethod);
        void Delete(MCode pAuthenticationmethod);
        Task DeleteAsync(MCode pAuthenticationmethod);
    }
}
