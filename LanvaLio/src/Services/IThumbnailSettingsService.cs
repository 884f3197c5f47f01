/*
 * Declares the lifecycle of thumbnail settings. Create takes MThumbnailSettingsCreateData and
 * returns an MCode, which is the key for Load, Update, Desactivate, Reactivate and Delete. Count
 * and Search share MThumbnailSettingsSearchCriteria. Each operation has a blocking form and a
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
    /// <summary>Public methods of <c>ThumbnailSettingsService</c>.</summary>
    public interface IThumbnailSettingsService : IService
    {
        MCode Create(MThumbnailSettingsCreateData pThumbnail);
        Task<MCode> CreateAsync(MThumbnailSettingsCreateData pThumbnail);
        /// <summary>
        /// Takes the same criteria type as Search, so one criteria object serves both.
        /// </summary>
        MInteger Count(MThumbnailSettingsSearchCriteria pSearchCriteria);
        Task<MInteger> CountAsync(MThumbnailSettingsSearchCriteria pSearchCriteria);
        IList<MThumbnailSettingsInfo> Search(MThumbnailSettingsSearchCriteria pSearchCriteria);
        Task<IList<MThumbnailSettingsInfo>> SearchAsync(MThumbnailSettingsSearchCriteria pSearchCriteria);
        MThumbnailSettingsInfo Load(MCode pThumbnailsettings);
        Task<MThumbnailSettingsInfo> LoadAsync(MCode pThumbnailsettings);
        /// <summary>
        /// Takes MThumbnailSettingsData, a different type from the MThumbnailSettingsCreateData
        /// that Create takes.
        /// </summary>
        void Update(MCode pThumbnailsettings, MThumbnailSettingsData pThumbnail);
        Task UpdateAsync(MCode pThumbnailsettings, MThumbnailSettingsData pThumbnail);
        void Desactivate(MCode pThumbnailsettings);
        Task DesactivateAsync(MCode pThumbnailsettings);
        void Reactivate(MCode pThumbnailsettings);
        Task ReactivateAsync(MCode pThumbnailsettings);
        void Delete(MCode pThumbnailsettings);
        Task DeleteAsync(MCode pThumbnailsettings);
    }
}
