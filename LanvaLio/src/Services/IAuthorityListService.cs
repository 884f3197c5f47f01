/*
 * Declares authority list calls. Lists are created from MAuthorityListCreateData, counted and
 * searched with one criteria type, and loaded, updated, partially updated, Desactivated,
 * Reactivated or deleted by their MCode. Entries inside a list have their own add, update and
 * delete calls. Each call has a synchronous form and an Async twin.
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
    /// <summary>Public methods of <c>AuthorityListService</c>.</summary>
    public interface IAuthorityListService : IService
    {
        MCode Create(MAuthorityListCreateData pAuthorityList);
        Task<MCode> CreateAsync(MAuthorityListCreateData pAuthorityList);
        MInteger Count(MAuthorityListSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MAuthorityListSearchCriteria pCriteria);
        IList<MAuthorityListInfo> Search(MAuthorityListSearchCriteria pCriteria);
        Task<IList<MAuthorityListInfo>> SearchAsync(MAuthorityListSearchCriteria pCriteria);
        MAuthorityListInfo Load(MCode pAuthoritylist);
        Task<MAuthorityListInfo> LoadAsync(MCode pAuthoritylist);
        void Update(MCode pAuthoritylist, MAuthorityListData pData);
        Task UpdateAsync(MCode pAuthoritylist, MAuthorityListData pData);
        /// <summary>
        /// PartialUpdate takes a separate MAuthorityListPartialUpdateData, unlike Update, which
        /// takes the full MAuthorityListData.
        /// </summary>
        void PartialUpdate(MCode pAuthoritylist, MAuthorityListPartialUpdateData pPartialData);
        Task PartialUpdateAsync(MCode pAuthoritylist, MAuthorityListPartialUpdateData pPartialData);
        /// <summary>
        /// AddEntry returns an MCode. UpdateEntry and DeleteEntry take an entry MCode together with
        /// the list MCode, so an entry is always addressed within its list. The same
        /// MAuthorityListEntryInfo type serves as input for both add and update.
        /// </summary>
        MCode AddEntry(MCode pAuthoritylist, MAuthorityListEntryInfo pAlentry);
        Task<MCode> AddEntryAsync(MCode pAuthoritylist, MAuthorityListEntryInfo pAlentry);
        void UpdateEntry(MCode pAuthoritylist, MCode pAlentry, MAuthorityListEntryInfo pData);
        Task UpdateEntryAsync(MCode pAuthoritylist, MCode pAlentry, MAuthorityListEntryInfo pData);
        void DeleteEntry(MCode pAuthoritylist, MCode pAlentry);
        Task DeleteEntryAsync(MCode pAuthoritylist, MCode pAlentry);
        void Desactivate(MCode pAuthoritylist);
        Task DesactivateAsync(MCode pAuthoritylist);
        void Reactivate(MCode pAuthoritylist);
        Task ReactivateAsync(MCode pAuthoritylist);
        void Delete(MCode pAuthoritylist);
        Task DeleteAsync(MCode pAuthoritylist);
    }
}
