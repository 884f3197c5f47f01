/*
 * Declares the lifecycle of retention definitions. Create takes MRetentionDefinitionCreateData and
 * returns an MCode, which is the parameter type of Load, Update, Desactivate, Reactivate and
 * Delete. Search and Count take the same MRetentionDefinitionSearchCriteria. Each operation has a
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
    /// <summary>Public methods of <c>RetentionDefinitionService</c>.</summary>
    public interface IRetentionDefinitionService : IService
    {
        MCode Create(MRetentionDefinitionCreateData pDefinition);
        Task<MCode> CreateAsync(MRetentionDefinitionCreateData pDefinition);
        IList<MRetentionDefinitionInfo> Search(MRetentionDefinitionSearchCriteria pSearchCriteria);
        Task<IList<MRetentionDefinitionInfo>> SearchAsync(MRetentionDefinitionSearchCriteria pSearchCriteria);
        /// <summary>
        /// Takes the same criteria type as Search, so one criteria object can feed both a count and
        /// a listing.
        /// </summary>
        MInteger Count(MRetentionDefinitionSearchCriteria pSearchCriteria);
        Task<MInteger> CountAsync(MRetentionDefinitionSearchCriteria pSearchCriteria);
        MRetentionDefinitionInfo Load(MCode pRetentiondefinition);
        Task<MRetentionDefinitionInfo> LoadAsync(MCode pRetentiondefinition);
        /// <summary>
        /// Takes MRetentionDefinitionUpdateData, not the create type.
        /// </summary>
        void Update(MCode pRetentiondefinition, MRetentionDefinitionUpdateData pDefinition);
        Task UpdateAsync(MCode pRetentiondefinition, MRetentionDefinitionUpdateData pDefinition);
        void Desactivate(MCode pRetentiondefinition);
        Task DesactivateAsync(MCode pRetentiondefinition);
        void Reactivate(MCode pRetentiondefinition);
        Task ReactivateAsync(MCode pRetentiondefinition);
        void Delete(MCode pRetentiondefinition);
        Task DeleteAsync(MCode pRetentiondefinition);
    }
}
