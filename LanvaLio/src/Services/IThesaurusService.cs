/*
 * Declares the lifecycle of thesauri. Create takes MThesaurusCreateData and returns an MCode,
 * which is the key for Load, Update, Desactivate, Reactivate and Delete. Count, SearchShortInfo
 * and Search share MThesaurusSearchCriteria. Each operation has a blocking form and a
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
    /// <summary>Public methods of <c>ThesaurusService</c>.</summary>
    public interface IThesaurusService : IService
    {
        MCode Create(MThesaurusCreateData pThesaurus);
        Task<MCode> CreateAsync(MThesaurusCreateData pThesaurus);
        MInteger Count(MThesaurusSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MThesaurusSearchCriteria pCriteria);
        /// <summary>
        /// Takes the same criteria as Search but returns MThesaurusShortInfo instead of
        /// MThesaurusInfo.
        /// </summary>
        IList<MThesaurusShortInfo> SearchShortInfo(MThesaurusSearchCriteria pCriteria);
        Task<IList<MThesaurusShortInfo>> SearchShortInfoAsync(MThesaurusSearchCriteria pCriteria);
        IList<MThesaurusInfo> Search(MThesaurusSearchCriteria pCriteria);
        Task<IList<MThesaurusInfo>> SearchAsync(MThesaurusSearchCriteria pCriteria);
        MThesaurusInfo Load(MCode pThesaurus);
        Task<MThesaurusInfo> LoadAsync(MCode pThesaurus);
        /// <summary>
        /// Takes MThesaurusData, not the create type.
        /// </summary>
        void Update(MCode pThesaurus, MThesaurusData pData);
        Task UpdateAsync(MCode pThesaurus, MThesaurusData pData);
        void Desactivate(MCode pThesaurus);
        Task DesactivateAsync(MCode pThesaurus);
        void Reactivate(MCode pThesaurus);
        Task ReactivateAsync(MCode pThesaurus);
        void Delete(MCode pThesaurus);
        Task DeleteAsync(MCode pThesaurus);
    }
}
