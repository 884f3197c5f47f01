using System;
using System.IO;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;
using System.Threading.Tasks;
using LanvaLio.Extension;
using LanvaLio.Framework;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Reads report progress and downloads report contents, either as BinaryData or written to a
    /// path.
    /// </summary>
    internal sealed class ReportService : IReportService
    {
        private readonly IConnection connection;
        
        public ReportService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Get a Report detailed information
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <returns>Report detailed information</returns>
        public MReportInfo GetProgressInfo(MCode pReport)
        {
            return connection.SendGet<MReportInfo>("/database/code({database})/report/code({report})/info", new string[] { "report" }, new IMessage[] { pReport }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Get a Report detailed information
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <returns>Report detailed information</returns>
        public Task<MReportInfo> GetProgressInfoAsync(MCode pReport)
        {
            return connection.SendGetAsync<MReportInfo>("/database/code({database})/report/code({report})/info", new string[] { "report" }, new IMessage[] { pReport }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Downloads a Report.
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <returns>The report file.</returns>
        public BinaryData DownloadReport(MCode pReport)
        {
            // The returned BinaryData is owned by the caller, who must dispose it; the file
            // helpers below do this with a using block.
            return connection.SendGet<BinaryData>("/database/code({database})/report/code({report})/file", new string[] { "report" }, new IMessage[] { pReport }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Downloads a Report.
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <param name="pDestinationFile">File name in which the report will be copied.</param>
        public void DownloadReportToFile(MCode pReport, String pDestinationFile)
        {
            // Checked before any request is sent, so a blank path fails without contacting the
            // server.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }

            // Downloading comes before directory creation, so a failed download leaves no new
            // folders behind.
            using (BinaryData wDataRead = this.DownloadReport(pReport))
            {
                // For a bare name like "report.pdf" GetDirectoryName returns an empty string, so
                // nothing is created and the file goes to the current directory.
                string wDirectoryToCreate = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(wDirectoryToCreate) && !Directory.Exists(wDirectoryToCreate))
                {
                    Directory.CreateDirectory(wDirectoryToCreate);
                }

                // Runs inside the using block so the data is still open while it is copied.
                wDataRead.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Downloads a Report.
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <returns>The report file.</returns>
        public Task<BinaryData> DownloadReportAsync(MCode pReport)
        {
            return connection.SendGetAsync<BinaryData>("/database/code({database})/report/code({report})/file", new string[] { "report" }, new IMessage[] { pReport }, new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Downloads a Report.
        /// </summary>
        /// <param name="pReport">Report code.</param>
        /// <param name="pDestinationFile">File name in which the report will be copied.</param>
        public async Task DownloadReportToFileAsync(MCode pReport, String pDestinationFile)
        {
            // Same check as the sync path, raised from the returned task because the method is
            // async.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");
            }

            // Only the download is awaited; directory creation and the file copy below run
            // synchronously.
            using (BinaryData wDataRead = await this.DownloadReportAsync(pReport))
            {
                string wDirectoryToCreate = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(wDirectoryToCreate) && !Directory.Exists(wDirectoryToCreate))
                {
                    Directory.CreateDirectory(wDirectoryToCreate);
                }

                wDataRead.CopyToUnmanagedFile(pDestinationFile);
            }
        }
    }
}
