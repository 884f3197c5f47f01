/*
 * Declares members for external table lists and their entries, each with an Async form returning a
 * Task. Create returns an MCode that Load, Update, Desactivate, Reactivate and Delete take as
 * their first argument. Lists are counted and searched by MExternalTableListSearchCriteria, while
 * entries and values are counted and searched by an MExternalTableListLoadData.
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
    /// <summary>Public methods of <c>ExternalTableListService</c>.</summary>
    public interface IExternalTableListService : IService
    {
        MCode Create(MExternalTableListCreateData pExternalTableList);
        Task<MCode> CreateAsync(MExternalTableListCreateData pExternalTableList);
        MInteger Count(MExternalTableListSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MExternalTableListSearchCriteria pCriteria);
        IList<MExternalTableListInfo> Search(MExternalTableListSearchCriteria pCriteria);
        Task<IList<MExternalTableListInfo>> SearchAsync(MExternalTableListSearchCriteria pCriteria);
        MExternalTableListInfo Load(MCode pExternaltablelist);
        Task<MExternalTableListInfo> LoadAsync(MCode pExternaltablelist);
        /// <summary>
        /// CountEntries, SearchEntries, SearchEntriesFullInfo and SearchValues all take an
        /// MExternalTableListLoadData rather than a list MCode, unlike Load, Update and the state
        /// members.
        /// </summary>
        MInteger CountEntries(MExternalTableListLoadData pCriteria);
        Task<MInteger> CountEntriesAsync(MExternalTableListLoadData pCriteria);
        IList<MExternalTableListEntryData> SearchEntries(MExternalTableListLoadData pCriteria);
        Task<IList<MExternalTableListEntryData>> SearchEntriesAsync(MExternalTableListLoadData pCriteria);
        /// <summary>
        /// SearchEntriesFullInfo returns MExternalTableListEntryFullInfo items for the same
        /// criteria type that SearchEntries answers with MExternalTableListEntryData items.
        /// </summary>
        IList<MExternalTableListEntryFullInfo> SearchEntriesFullInfo(MExternalTableListLoadData pCriteria);
        Task<IList<MExternalTableListEntryFullInfo>> SearchEntriesFullInfoAsync(MExternalTableListLoadData pCriteria);
        /// <summary>
        /// SearchValues returns one MExternalTableListValuesEntriesData object rather than a list,
        /// and its argument is named pData instead of pCriteria.
        /// </summary>
        MExternalTableListValuesEntriesData SearchValues(MExternalTableListLoadData pData);
        Task<MExternalTableListValuesEntriesData> SearchValuesAsync(MExternalTableListLoadData pData);
        void Update(MCode pExternaltablelist, MExternalTableListData pData);
        Task UpdateAsync(MCode pExternaltablelist, MExternalTableListData pData);
        void Desactivate(MCode pExternaltablelist);
        Task DesactivateAsync(MCode pExternaltablelist);
        void Reactivate(MCode pExternaltablelist);
        Task ReactivateAsync(MCode pExternaltablelist);
        void Delete(MCode pExternaltablelist);
        Task DeleteAsync(MCode pExternaltablelist);
    }
}
