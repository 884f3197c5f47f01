using LanvaLio.Messages;
using LanvaLio.Types;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
    /// <summary>
    /// Public interface to the ScheduledJob service
    /// </summary>
    public interface IScheduledJobService : IService 
    {
        /// <summary>
        /// Create a scheduled job
        /// </summary>
        /// <param name="pJob">Scheduled job creation data</param>
        /// <returns>Identifier of the created scheduled job</returns>
        MCode Create(MScheduledJobCreateData pJob);

        /// <summary>
        /// Asynchronous. Create a scheduled job
        /// </summary>
        /// <param name="pJob">Scheduled job creation data</param>
        /// <returns>Identifier of the created scheduled job</returns>
        Task<MCode> CreateAsync(MScheduledJobCreateData pJob);

        /// <summary>
        /// Count the scheduled jobs instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled jobs instances to be counted</param>
        /// <returns>Count of scheduled jobs</returns>
        MInteger Count(MScheduledJobSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Count the scheduled jobs instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled jobs instances to be counted</param>
        /// <returns>Count of scheduled jobs</returns>
        Task<MInteger> CountAsync(MScheduledJobSearchCriteria pCriteria);

        /// <summary>
        /// Search the scheduled jobs instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled jobs instances</param>
        /// <returns>List of scheduled jobs instances info</returns>
        IList<MScheduledJobInfo> Search(MScheduledJobSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Search the scheduled jobs instances matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled jobs instances</param>
        /// <returns>List of scheduled jobs instances info</returns>
        Task<IList<MScheduledJobInfo>> SearchAsync(MScheduledJobSearchCriteria pCriteria);

        /// <summary>
        /// Return the scheduled job instance info
        /// </summary>
        /// <param name="pScheduledjob">Identifier of the scheduled job</param>
        /// <returns>Scheduled job info</returns>
        MScheduledJobInfo Load(MCode pScheduledjob);

        /// <summary>
        /// Asynchronous. Return the scheduled job instance info
        /// </summary>
        /// <param name="pScheduledjob">Identifier of the scheduled job</param>
        /// <returns>Scheduled job info</returns>
        Task<MScheduledJobInfo> LoadAsync(MCode pScheduledjob);

        /// <summary>
        /// Count the runs of a scheduled jobs instance matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled job runs</param>
        /// <returns>Count of scheduled job runs</returns>
        MInteger CountRuns(MScheduledJobRunSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Count the runs of a scheduled jobs instance matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled job runs</param>
        /// <returns>Count of scheduled job runs</returns>
        Task<MInteger> CountRunsAsync(MScheduledJobRunSearchCriteria pCriteria);

        /// <summary>
        /// Search the today's run of a scheduled jobs instance matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled job runs</param>
        /// <returns>List of run info of a scheduled job instance</returns>
        IList<MScheduledJobRunInfo> SearchRuns(MScheduledJobRunSearchCriteria pCriteria);

        /// <summary>
        /// Asynchronous. Search the today's run of a scheduled jobs instance matching some search criteria.
        /// </summary>
        /// <param name="pCriteria">Criteria of the search of scheduled job runs</param>
        /// <returns>List of run info of a scheduled job instance</returns>
        Task<IList<MScheduledJobRunInfo>> SearchRunsAsync(MScheduledJobRunSearchCriteria pCriteria);

        /// <summary>
        /// Search the scheduled jobs types of the system.
        /// </summary>
        /// <returns>List of types of scheduled job</returns>
        IList<MScheduledJobTypeInfo> SearchJobTypes();

        /// <summary>
        /// Asynchronous. Search the scheduled jobs types of the system.
        /// </summary>
        /// <returns>List of types of scheduled job</returns>
        Task<IList<MScheduledJobTypeInfo>> SearchJobTypesAsync();

        /// <summary>
        /// Return the scheduled job type info
        /// </summary>
        /// <param name="pJobtype">Identifier of the scheduled job type</param>
        /// <returns>Scheduled job type info</returns>
        MScheduledJobTypeInfo LoadJobType(MCode pJobtype);

        /// <summary>
        /// Asynchronous. Return the scheduled job type info
        /// </summary>
        /// <param name="pJobtype">Identifier of the scheduled job type</param>
        /// <returns>Scheduled job type info</returns>
        Task<MScheduledJobTypeInfo> LoadJobTypeAsync(MCode pJobtype);

        /// <summary>
        /// Run a scheduled job instance
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to run</param>
        void Run(MCode pInstance);

        /// <summary>
        /// Asynchronous. Run a scheduled job instance
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to run</param>
        Task RunAsync(MCode pInstance);

        /// <summary>
        /// Clean up the runs history of a scheduled job instance.
        /// Works only for a job which is not already running.
        /// Will clean up any "running" status in the runs history.
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to clean up</param>
        void CleanAllRuns(MCode pInstance);

        /// <summary>
        /// Asynchronous. Clean up the runs history of a scheduled job instance.
        /// Works only for a job which is not already running.
        /// Will clean up any "running" status in the runs history.
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to clean up</param>
        Task CleanAllRunsAsync(MCode pInstance);

        /// <summary>
        /// Clean up the run in the history of a scheduled job instance.
        /// Works only for a job which is not already running.
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to clean up</param>
        /// <param name="pRun">The identifier of the scheduled job run to cleanup</param>
        void CleanRun(MCode pInstance, MCode pRun);

        /// <summary>
        /// Asynchronous. Clean up the run in the history of a scheduled job instance.
        /// Works only for a job which is not already running.
        /// </summary>
        /// <param name="pInstance">The identifier of the scheduled job instance to clean up</param>
        /// <param name="pRun">The identifier of the scheduled job run to cleanup</param>
        Task CleanRunAsync(MCode pInstance, MCode pRun);

        /// <summary>
        /// Download a run log file
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance</param>
        /// <param name="pRun">Identifier of the run</param>
        /// <returns>Requested file</returns>
        BinaryData DownloadRunLog(MCode pInstance, MCode pRun);

        /// <summary>
        /// Asynchronous. Download a run log file
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance</param>
        /// <param name="pRun">Identifier of the run</param>
        /// <returns>Requested file</returns>
        Task<BinaryData> DownloadRunLogAsync(MCode pInstance, MCode pRun);

        /// <summary>
        /// Download a run log file to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance</param>
        /// <param name="pRun">Identifier of the run</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        void DownloadRunLogToFile(MCode pInstance, MCode pRun, string pDestinationFile);

        /// <summary>
        /// Asynchronous. Download a run log file to a local file
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance</param>
        /// <param name="pRun">Identifier of the run</param>
        /// <param name="pDestinationFile">Path to the local file to be created</param>
        Task DownloadRunLogToFileAsync(MCode pInstance, MCode pRun, string pDestinationFile);

        /// <summary>
        /// Update a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to update</param>
        /// <param name="pJob">Scheduled job update data</param>
        void Update(MCode pInstance, MScheduledJobUpdateData pJob);

        /// <summary>
        /// Asynchronous. Update a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to update</param>
        /// <param name="pJob">Scheduled job update data</param>
        Task UpdateAsync(MCode pInstance, MScheduledJobUpdateData pJob);

        /// <summary>
        /// Desactivate a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to desactivate</param>
        void Desactivate(MCode pInstance);

        /// <summary>
        /// Asynchronous. Desactivate a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to desactivate</param>
        Task DesactivateAsync(MCode pInstance);

        /// <summary>
        /// Reactivate a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to reactivate</param>
        void Reactivate(MCode pInstance);

        /// <summary>
        /// Asynchronous. Reactivate a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to reactivate</param>
        Task ReactivateAsync(MCode pInstance);

        /// <summary>
        /// Delete a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to delete</param>
        void Delete(MCode pInstance);

        /// <summary>
        /// Asynchronous. Delete a scheduled job instance
        /// </summary>
        /// <param name="pInstance">Identifier of the scheduled job instance to delete</param>
        Task DeleteAsync(MCode pInstance);
    }
}
