/*
 * Declares the lifecycle of user personalization keys. Create takes
 * MUserPersonalizationKeyCreateData and returns an MCode used by Load, Update and Delete, and
 * Search takes MUserPersonalizationKeySearchCriteria; there is no Count. Each operation has a
 * blocking form and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>UserPersonalizationService</c>.</summary>
    public interface IUserPersonalizationService : IService
    {
        MCode Create(MUserPersonalizationKeyCreateData pPersonalizationKey);
        Task<MCode> CreateAsync(MUserPersonalizationKeyCreateData pPersonalizationKey);
        IList<MUserPersonalizationKeyInfo> Search(MUserPersonalizationKeySearchCriteria pCriteria);
        Task<IList<MUserPersonalizationKeyInfo>> SearchAsync(MUserPersonalizationKeySearchCriteria pCriteria);
        MUserPersonalizationKeyInfo Load(MCode pUserpersonalization);
        Task<MUserPersonalizationKeyInfo> LoadAsync(MCode pUserpersonalization);
        /// <summary>
        /// Takes MUserPersonalizationKeyInfo, the same type Load returns, rather than a separate
        /// data type.
        /// </summary>
        void Update(MCode pUserpersonalization, MUserPersonalizationKeyInfo pData);
        Task UpdateAsync(MCode pUserpersonalization, MUserPersonalizationKeyInfo pData);
        void Delete(MCode pUserpersonalization);
        Task DeleteAsync(MCode pUserpersonalization);
    }
}
