/*
 * Declares delegation calls: create, search, count, load, update and delete, plus two lookups of
 * available operators and substitutes. Every call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>DelegationService</c>.</summary>
    public interface IDelegationService : IService
    {
        /// <summary>
        /// Create and Update both take MDelegationData; Create returns the MCode that Load, Update
        /// and Delete are keyed by.
        /// </summary>
        MCode Create(MDelegationData pData);
        Task<MCode> CreateAsync(MDelegationData pData);
        IList<MDelegationInfo> Search(MDelegationSearchCriteria pCriteria);
        Task<IList<MDelegationInfo>> SearchAsync(MDelegationSearchCriteria pCriteria);
        MInteger Count(MDelegationSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MDelegationSearchCriteria pCriteria);
        MDelegationInfo Load(MCode pDelegation);
        Task<MDelegationInfo> LoadAsync(MCode pDelegation);
        /// <summary>
        /// The two lookups run in opposite directions: one takes a substitute code and returns
        /// operator codes, the other takes an operator code and returns substitute codes.
        /// </summary>
        IList<MCode> GetAvailableOperatorsForUser(MCode pSubstitute);
        Task<IList<MCode>> GetAvailableOperatorsForUserAsync(MCode pSubstitute);
        IList<MCode> GetAvailableSubsitutesForUser(MCode pOperator);
        Task<IList<MCode>> GetAvailableSubsitutesForUserAsync(MCode pOperator);
        void Update(MCode pDelegation, MDelegationData pData);
        Task UpdateAsync(MCode pDelegation, MDelegationData pData);
        void Delete(MCode pDelegation);
        Task DeleteAsync(MCode pDelegation);
    }
}
