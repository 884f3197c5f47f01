/*
 * Declares application import, export and startup page calls, each with a synchronous and an Async
 * form.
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
    /// <summary>Public methods of <c>ApplicationService</c>.</summary>
    public interface IApplicationService : IService
    {
        void ImportFromZip(MApplicationImport pOptions);
        Task ImportFromZipAsync(MApplicationImport pOptions);
        /// <summary>
        /// ExportToZip returns the archive as BinaryData, while the ToFile variants take a
        /// destination path and return nothing.
        /// </summary>
        BinaryData ExportToZip(MApplicationExportOptions pOptions);
        void ExportToZipToFile(MApplicationExportOptions pOptions, string pDestinationFile);
        Task<BinaryData> ExportToZipAsync(MApplicationExportOptions pOptions);
        Task ExportToZipToFileAsync(MApplicationExportOptions pOptions, string pDestinationFile);
        /// <summary>
        /// GetStartupPage takes no arguments and returns an MString.
        /// </summary>
        MString GetStartupPage();
        Task<MString> GetStartupPageAsync();
    }
}
