/*
 * Declares the lifecycle of task types. Create takes MTaskTypeCreateData and returns an MCode,
 * which is the key for Load, Update, Desactivate, Reactivate and Delete. Count, SearchCode and
 * SearchInfo share MTaskTypeSearchCriteria. Each operation has a blocking form and a
 * Task-returning Async twin.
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
    /// <summary>Public methods of <c>TaskTypeService</c>.</summary>
    public interface ITaskTypeService : IService
    {
        MCode Create(MTaskTypeCreateData pDefinition);
        Task<MCode> CreateAsync(MTaskTypeCreateData pDefinition);
        MInteger Count(MTaskTypeSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MTaskTypeSearchCriteria pCriteria);
        /// <summary>
        /// Returns only MCode keys; SearchInfo takes the same criteria and returns MTaskTypeInfo
        /// records.
        /// </summary>
        IList<MCode> SearchCode(MTaskTypeSearchCriteria pCriteria);
        Task<IList<MCode>> SearchCodeAsync(MTaskTypeSearchCriteria pCriteria);
        IList<MTaskTypeInfo> SearchInfo(MTaskTypeSearchCriteria pCriteria);
        Task<IList<MTaskTypeInfo>> SearchInfoAsync(MTaskTypeSearchCriteria pCriteria);
        MTaskTypeInfo Load(MCode pTasktype);
        Task<MTaskTypeInfo> LoadAsync(MCode pTasktype);
        /// <summary>
        /// Takes MTaskTypeData, a different type from the create payload.
        /// </summary>
        void Update(MCode pTasktype, MTaskTypeData pData);
        Task UpdateAsync(MCode pTasktype, MTaskTypeData pData);
        void Desactivate(MCode pTasktype);
        Task DesactivateAsync(MCode pTasktype);
        void Reactivate(MCode pTasktype);
        Task ReactivateAsync(MCode pTasktype);
        void Delete(MCode pTasktype);
        Task DeleteAsync(MCode pTasktype);
    }
}
