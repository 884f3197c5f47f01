/*
 * Declares theme operations. One MDatabaseThemeConfiguration is loaded and saved. Logos, either
 * the default one or a database's keyed by MCode, come as BinaryData or into a file. Available
 * themes and icon sets are listed as MString values. Each operation has a blocking form and a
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
    /// <summary>Public methods of <c>ThemeService</c>.</summary>
    public interface IThemeService : IService
    {
        MDatabaseThemeConfiguration LoadThemeConfiguration();
        Task<MDatabaseThemeConfiguration> LoadThemeConfigurationAsync();
        void SaveThemeConfiguration(MDatabaseThemeConfiguration pThemeConfiguration);
        Task SaveThemeConfigurationAsync(MDatabaseThemeConfiguration pThemeConfiguration);
        /// <summary>
        /// GetDefaultLogo takes no key, while GetDatabaseLogo below needs the database MCode; the
        /// ToFile forms take a destination path and return nothing.
        /// </summary>
        BinaryData GetDefaultLogo();
        void GetDefaultLogoToFile(string pDestinationFile);
        Task<BinaryData> GetDefaultLogoAsync();
        Task GetDefaultLogoToFileAsync(string pDestinationFile);
        BinaryData GetDatabaseLogo(MCode pDatabase);
        void GetDatabaseLogoToFile(MCode pDatabase, string pDestinationFile);
        Task<BinaryData> GetDatabaseLogoAsync(MCode pDatabase);
        Task GetDatabaseLogoToFileAsync(MCode pDatabase, string pDestinationFile);
        IList<MString> ListAvailableThemes();
        Task<IList<MString>> ListAvailableThemesAsync();
        IList<MString> ListAvailableIconSets();
        Task<IList<MString>> ListAvailableIconSetsAsync();
    }
}
