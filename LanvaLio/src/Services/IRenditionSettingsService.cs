/*
 * Declares the lifecycle of rendition settings. Create takes MRenditionSettingsCreateData and
 * returns an MCode, and that MCode type is the key for Load, Update, Desactivate, Reactivate and
 * Delete. Search and Count share MRenditionSettingsSearchCriteria. Each operation comes as a
 * blocking call and a Task-returning Async twin.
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
    /// <summary>Public methods of <c>RenditionSettingsService</c>.</summary>
    public interface IRenditionSettingsService : IService
    {
        MCode Create(MRenditionSettingsCreateData pRenditionSettings);
        Task<MCode> CreateAsync(MRenditionSettingsCreateData pRenditionSettings);
        IList<MRenditionSettingsInfo> Search(MRenditionSettingsSearchCriteria pCriteria);
        Task<IList<MRenditionSettingsInfo>> SearchAsync(MRenditionSettingsSearchCriteria pCriteria);
        MInteger Count(MRenditionSettingsSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MRenditionSettingsSearchCriteria pCriteria);
        MRenditionSettingsInfo Load(MCode pRenditionsettings);
        Task<MRenditionSettingsInfo> LoadAsync(MCode pRenditionsettings);
        /// <summary>
        /// Takes MRenditionSettingsData, a different type from the create payload, together with
        /// the MCode of the settings to change.
        /// </summary>
        void Update(MCode pRenditionsettings, MRenditionSettingsData pRenditionSettingsData);
        Task UpdateAsync(MCode pRenditionsettings, MRenditionSettingsData pRenditionSettingsData);
        /// <summary>
        /// Declared apart from Delete and paired with Reactivate, which takes the same MCode.
        /// </summary>
        void Desactivate(MCode pRenditionsettings);
        Task DesactivateAsync(MCode pRenditionsettings);
        void Reactivate(MCode pRenditionsettings);
        Task ReactivateAsync(MCode pRenditionsettings);
        void Delete(MCode pRenditionsettings);
        Task DeleteAsync(MCode pRenditionsettings);
    }
}
