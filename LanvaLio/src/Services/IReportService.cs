/*
 * Declares read access to a report keyed by MCode: its progress as MReportInfo, and its content as
 * BinaryData or written into a file.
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
    /// <summary>Public methods of <c>ReportService</c>.</summary>
    public interface IReportService : IService
    {
        MReportInfo GetProgressInfo(MCode pReport);
        Task<MReportInfo> GetProgressInfoAsync(MCode pReport);
        BinaryData DownloadReport(MCode pReport);
        /// <summary>
        /// The ToFile forms take a destination path and return nothing instead of BinaryData.
        /// </summary>
        void DownloadReportToFile(MCode pReport, String pDestinationFile);
        Task<BinaryData> DownloadReportAsync(MCode pReport);
        Task DownloadReportToFileAsync(MCode pReport, String pDestinationFile);
    }
}
