/*
 * Declares delegation definition calls. Definitions are created, searched and counted with one
 * criteria type, loaded, updated, Desactivated, Reactivated and deleted by MCode. Two lookups list
 * available operators and substitutes for a supervisor. Each call has a synchronous and an Async
 * form.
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
    /// <summary>Public methods of <c>DelegationDefinitionService</c>.</summary>
    public interface IDelegationDefinitionService : IService
    {
        /// <summary>
        /// Create takes MDelegationDefinitionCreateData and returns an MCode, while Update takes
        /// MDelegationDefinitionData.
        /// </summary>
        MCode Create(MDelegationDefinitionCreateData pDelegationDefinition);
        Task<MCode> CreateAsync(MDelegationDefinitionCreateData pDelegationDefinition);
        IList<MDelegationDefinitionInfo> Search(MDelegationDefinitionSearchCriteria pCriteria);
        Task<IList<MDelegationDefinitionInfo>> SearchAsync(MDelegationDefinitionSearchCriteria pCriteria);
        MInteger Count(MDelegationDefinitionSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MDelegationDefinitionSearchCriteria pCriteria);
        MDelegationDefinitionInfo Load(MCode pDelegationdefinition);
        Task<MDelegationDefinitionInfo> LoadAsync(MCode pDelegationdefinition);
        /// <summary>
        /// GetAvailableOperatorsForSupervisor takes a supervisor code, whereas
        /// GetAvailableSubstitutesForSupervisor takes an MDelegationDefinitionSubstituteData
        /// object; both return code lists.
        /// </summary>
        IList<MCode> GetAvailableOperatorsForSupervisor(MCode pSupervisor);
        Task<IList<MCode>> GetAvailableOperatorsForSupervisorAsync(MCode pSupervisor);
        IList<MCode> GetAvailableSubstitutesForSupervisor(MDelegationDefinitionSubstituteData pData);
        Task<IList<MCode>> GetAvailableSubstitutesForSupervisorAsync(MDelegationDefinitionSubstituteData pData);
        void Update(MCode pDelegationdefinition, MDelegationDefinitionData pDefinition);
        Task UpdateAsync(MCode pDelegationdefinition, MDelegationDefinitionData pDefinition);
        void Desactivate(MCode pDelegationdefinition);
        Task DesactivateAsync(MCode pDelegationdefinition);
        void Reactivate(MCode pDelegationdefinition);
        Task ReactivateAsync(MCode pDelegationdefinition);
        void Delete(MCode pDelegationdefinition);
        Task DeleteAsync(MCode pDelegationdefinition);
    }
}
