/*
 * Declares members for import jobs and their runs. Create returns a job MCode, and jobs and runs
 * each have their own Count and Search pair with separate criteria types. Run takes only the job
 * code, while run-level members take both a job and a run MCode. Each member has an Async form
 * returning a Task.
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
    /// <summary>Public methods of <c>ImportService</c>.</summary>
    public interface IImportService : IService
    {
        MCode Create(MImportJobCreateData pJob);
        Task<MCode> CreateAsync(MImportJobCreateData pJob);
        MInteger CountJobs(MImportJobSearchCriteria pCriteria);
        Task<MInteger> CountJobsAsync(MImportJobSearchCriteria pCriteria);
        IList<MImportJobInfo> SearchJobs(MImportJobSearchCriteria pCriteria);
        Task<IList<MImportJobInfo>> SearchJobsAsync(MImportJobSearchCriteria pCriteria);
        MImportJobInfo Load(MCode pImport);
        Task<MImportJobInfo> LoadAsync(MCode pImport);
        /// <summary>
        /// Runs are counted and searched by MImportJobRunSearchCriteria and returned as
        /// MImportJobRunInfo items, which are separate from the job-level types.
        /// </summary>
        MInteger CountRuns(MImportJobRunSearchCriteria pCriteria);
        Task<MInteger> CountRunsAsync(MImportJobRunSearchCriteria pCriteria);
        IList<MImportJobRunInfo> SearchRuns(MImportJobRunSearchCriteria pCriteria);
        Task<IList<MImportJobRunInfo>> SearchRunsAsync(MImportJobRunSearchCriteria pCriteria);
        /// <summary>
        /// Run returns void rather than a run MCode, and run codes for CleanRun and the log members
        /// are not returned by any call that starts a run.
        /// </summary>
        void Run(MCode pImport);
        Task RunAsync(MCode pImport);
        void Update(MCode pImport, MImportJobUpdateData pJob);
        Task UpdateAsync(MCode pImport, MImportJobUpdateData pJob);
        void Desactivate(MCode pImport);
        Task DesactivateAsync(MCode pImport);
        void Reactivate(MCode pImport);
        Task ReactivateAsync(MCode pImport);
        void Delete(MCode pImport);
        Task DeleteAsync(MCode pImport);
        /// <summary>
        /// CleanAllRuns takes only the job code, while CleanRun also takes a run MCode.
        /// </summary>
        void CleanAllRuns(MCode pImport);
        Task CleanAllRunsAsync(MCode pImport);
        void CleanRun(MCode pImport, MCode pRun);
        Task CleanRunAsync(MCode pImport, MCode pRun);
        /// <summary>
        /// DownloadRunLog follows the four-member BinaryData and ToFile shape, and GetRunLogSize
        /// returns an MLong for the same job and run pair.
        /// </summary>
        BinaryData DownloadRunLog(MCode pImport, MCode pRun);
        void DownloadRunLogToFile(MCode pImport, MCode pRun, string pDestinationFile);
        Task<BinaryData> DownloadRunLogAsync(MCode pImport, MCode pRun);
        Task DownloadRunLogToFileAsync(MCode pImport, MCode pRun, string pDestinationFile);
        MLong GetRunLogSize(MCode pImport, MCode pRun);
        Task<MLong> GetRunLogSizeAsync(MCode pImport, MCode pRun);
    }
}
