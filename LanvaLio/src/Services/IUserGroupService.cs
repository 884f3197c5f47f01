/*
 * Declares the lifecycle of user groups. Create takes MUserGroupCreateData and returns an MCode,
 * which is the key for Load, Update, Desactivate, Reactivate and Delete. Count and the three
 * searches share MUserGroupSearchCriteria. Each operation has a blocking form and a Task-returning
 * Async twin.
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
    /// <summary>Public methods of <c>UserGroupService</c>.</summary>
    public interface IUserGroupService : IService
    {
        MCode Create(MUserGroupCreateData pDefinition);
        Task<MCode> CreateAsync(MUserGroupCreateData pDefinition);
        MInteger Count(MUserGroupSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MUserGroupSearchCriteria pCriteria);
        /// <summary>
        /// SearchCode, SearchShortInfo and SearchInfo take the same criteria and differ only in
        /// what they return: MCode keys, MUserGroupShortInfo or MUserGroupInfo.
        /// </summary>
        IList<MCode> SearchCode(MUserGroupSearchCriteria pCriteria);
        Task<IList<MCode>> SearchCodeAsync(MUserGroupSearchCriteria pCriteria);
        IList<MUserGroupShortInfo> SearchShortInfo(MUserGroupSearchCriteria pCriteria);
        Task<IList<MUserGroupShortInfo>> SearchShortInfoAsync(MUserGroupSearchCriteria pCriteria);
        IList<MUserGroupInfo> SearchInfo(MUserGroupSearchCriteria pCriteria);
        Task<IList<MUserGroupInfo>> SearchInfoAsync(MUserGroupSearchCriteria pCriteria);
        MUserGroupInfo Load(MCode pUsergroup);
        Task<MUserGroupInfo> LoadAsync(MCode pUsergroup);
        /// <summary>
        /// Takes MUserGroupUpdateData, not the create type.
        /// </summary>
        void Update(MCode pUsergroup, MUserGroupUpdateData pData);
        Task UpdateAsync(MCode pUsergroup, MUserGroupUpdateData pData);
        void Desactivate(MCode pUsergroup);
        Task DesactivateAsync(MCode pUsergroup);
        void Reactivate(MCode pUsergroup);
        Task ReactivateAsync(MCode pUsergroup);
        void Delete(MCode pUsergroup);
        Task DeleteAsync(MCode pUsergroup);
    }
}
