/*
 * Declares master data calls. Tables are uploaded, creditor and table-data column lists are read,
 * and one settings object is loaded and saved without a code. Upload configurations have create,
 * load, update, delete and search calls. Each call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>BraleLinMasterDataService</c>.</summary>
    public interface IBraleLinMasterDataService : IService
    {
        /// <summary>
        /// UploadMasterDataTable takes its whole payload in MBraleLinMasterDataTableUploadData and
        /// returns nothing.
        /// </summary>
        void UploadMasterDataTable(MBraleLinMasterDataTableUploadData pData);
        Task UploadMasterDataTableAsync(MBraleLinMasterDataTableUploadData pData);
        /// <summary>
        /// The two column methods take no arguments and return lists of MString.
        /// </summary>
        IList<MString> GetCreditorTableColumns();
        Task<IList<MString>> GetCreditorTableColumnsAsync();
        IList<MString> GetTableDataTableColumns();
        Task<IList<MString>> GetTableDataTableColumnsAsync();
        MBraleLinMasterDataSettings LoadMasterDataSettings();
        Task<MBraleLinMasterDataSettings> LoadMasterDataSettingsAsync();
        void SaveMasterDataSettings(MBraleLinMasterDataSettings pMasterDataSettings);
        Task SaveMasterDataSettingsAsync(MBraleLinMasterDataSettings pMasterDataSettings);
        /// <summary>
        /// One type, MBraleLinMasterDataTableUploadConfig, is the create input, the load result,
        /// the update input and the search result element. Create returns an MCode, and load,
        /// update and delete each take an MCode.
        /// </summary>
        MCode CreateUploadConfig(MBraleLinMasterDataTableUploadConfig pData);
        Task<MCode> CreateUploadConfigAsync(MBraleLinMasterDataTableUploadConfig pData);
        MBraleLinMasterDataTableUploadConfig LoadUploadConfig(MCode pConfig);
        Task<MBraleLinMasterDataTableUploadConfig> LoadUploadConfigAsync(MCode pConfig);
        void UpdateUploadConfig(MCode pConfig, MBraleLinMasterDataTableUploadConfig pData);
        Task UpdateUploadConfigAsync(MCode pConfig, MBraleLinMasterDataTableUploadConfig pData);
        void DeleteUploadConfig(MCode pConfig);
        Task DeleteUploadConfigAsync(MCode pConfig);
        /// <summary>
        /// SearchMasterDataUploadConfig uses its own criteria type and returns full config objects,
        /// not codes.
        /// </summary>
        IList<MBraleLinMasterDataTableUploadConfig> SearchMasterDataUploadConfig(MBraleLinMasterDataTableUploadConfigSearchCriteria pCriteria);
        Task<IList<MBraleLinMasterDataTableUploadConfig>> SearchMasterDataUploadConfigAsync(MBraleLinMasterDataTableUploadConfigSearchCriteria pCriteria);
    }
}
