/*
 * Exposes the server's scheduled-job endpoints as pairs of blocking and Task-returning methods,
 * and each pair builds the same request through the one IConnection given to the constructor.
 * Every call targets a path under /database/code({database})/scheduledjob and deals with jobs
 * themselves, their runs, the available job types, and actions such as running, deactivating,
 * reactivating and deleting. Path placeholders are filled from parallel name and value arrays, and
 * query options travel the same way, so counting and listing share one address and differ only in
 * the format value. The two log-to-file methods add argument checking, directory creation and a
 * file copy on top of the plain download calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IScheduledJobService" />
    internal sealed class ScheduledJobService: IScheduledJobService, IService
    {
        /// <summary>
        /// Internal connection
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Build a new instance
        /// </summary>
        /// <param name="pConnection">Connection to the LanvaLio server</param>
        public ScheduledJobService(IConnection pConnection)
        {
            // No null check is made here; every method dereferences this field, so a null
            // connection fails on the first call rather than at construction.
            connection = pConnection;
        }

        //// ------------------- Scheduled job --------------------

        /// <inheritdoc />
        public MCode Create(MScheduledJobCreateData pJob)
        {
            // POSTs the creation data as the body and returns the server's MCode reply; the empty
            // path-name and value arrays leave {database} as the only placeholder, and this class
            // passes no value for it.
            return connection.SendPost<MCode>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], pJob);
        }

        /// <inheritdoc />
        public Task<MCode> CreateAsync(MScheduledJobCreateData pJob)
        {
            // Async twin of Create: same path, body and reply type, with the request carried by
            // the returned Task.
            return connection.SendPostAsync<MCode>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], pJob);
        }

        /// <inheritdoc />
        public MInteger Count(MScheduledJobSearchCriteria pCriteria)
        {
            // Same address as Search; the query arrays pair "format" with MCode("count") and
            // "criteria" with pCriteria by position, so the reply is read as an MInteger total
            // instead of a list.
            return connection.SendGet<MInteger>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public Task<MInteger> CountAsync(MScheduledJobSearchCriteria pCriteria)
        {
            // Same request as Count, returned as a Task.
            return connection.SendGetAsync<MInteger>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MScheduledJobInfo> Search(MScheduledJobSearchCriteria pCriteria)
        {
            // Identical to Count except the format value is "info", which is why the reply is read
            // as a list of MScheduledJobInfo instead of a number.
            return connection.SendGet<IList<MScheduledJobInfo>>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MScheduledJobInfo>> SearchAsync(MScheduledJobSearchCriteria pCriteria)
        {
            // Async form of Search with the same format and criteria pairs.
            return connection.SendGetAsync<IList<MScheduledJobInfo>>("/database/code({database})/scheduledjob", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public MScheduledJobInfo Load(MCode pScheduledjob)
        {
            // The single path name "scheduledjob" pairs with pScheduledjob to fill the
            // code({scheduledjob}) segment; no query options are sent.
            return connection.SendGet<MScheduledJobInfo>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MScheduledJobInfo> LoadAsync(MCode pScheduledjob)
        {
            // Same request as Load, returned as a Task.
            return connection.SendGetAsync<MScheduledJobInfo>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, new string[0], new IMessage[0]);
        }

        //// ------------------- Scheduled job runs --------------------

        /// <inheritdoc />
        public MInteger CountRuns(MScheduledJobRunSearchCriteria pCriteria)
        {
            // Run queries sit one level below the job collection at /scheduledjob/run with no job
            // code in the path, so any narrowing has to come through pCriteria; format "count"
            // yields an MInteger.
            return connection.SendGet<MInteger>("/database/code({database})/scheduledjob/run", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public Task<MInteger> CountRunsAsync(MScheduledJobRunSearchCriteria pCriteria)
        {
            // Async form of CountRuns.
            return connection.SendGetAsync<MInteger>("/database/code({database})/scheduledjob/run", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MScheduledJobRunInfo> SearchRuns(MScheduledJobRunSearchCriteria pCriteria)
        {
            // Same run address as CountRuns with format "info", so the reply is a list of
            // MScheduledJobRunInfo.
            return connection.SendGet<IList<MScheduledJobRunInfo>>("/database/code({database})/scheduledjob/run", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MScheduledJobRunInfo>> SearchRunsAsync(MScheduledJobRunSearchCriteria pCriteria)
        {
            // Async form of SearchRuns.
            return connection.SendGetAsync<IList<MScheduledJobRunInfo>>("/database/code({database})/scheduledjob/run", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        //// ------------------- Scheduled job types --------------------

        /// <inheritdoc />
        public IList<MScheduledJobTypeInfo> SearchJobTypes()
        {
            // Takes no criteria: only the format option is sent, so the request asks for the type
            // list in "info" form with no filter.
            return connection.SendGet<IList<MScheduledJobTypeInfo>>("/database/code({database})/scheduledjob/type", new string[0], new IMessage[0], new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <inheritdoc />
        public Task<IList<MScheduledJobTypeInfo>> SearchJobTypesAsync()
        {
            // Async form of SearchJobTypes.
            return connection.SendGetAsync<IList<MScheduledJobTypeInfo>>("/database/code({database})/scheduledjob/type", new string[0], new IMessage[0], new string[] { "format" }, new IMessage[] { new MCode("info") });
        }

        /// <inheritdoc />
        public MScheduledJobTypeInfo LoadJobType(MCode pJobtype)
        {
            // "jobtype" pairs with pJobtype to fill code({jobtype}) under /scheduledjob/type.
            return connection.SendGet<MScheduledJobTypeInfo>("/database/code({database})/scheduledjob/type/code({jobtype})", new string[] { "jobtype" }, new IMessage[] { pJobtype }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MScheduledJobTypeInfo> LoadJobTypeAsync(MCode pJobtype)
        {
            // Async form of LoadJobType.
            return connection.SendGetAsync<MScheduledJobTypeInfo>("/database/code({database})/scheduledjob/type/code({jobtype})", new string[] { "jobtype" }, new IMessage[] { pJobtype }, new string[0], new IMessage[0]);
        }

        //// ------------------- Scheduled job actions --------------------

        /// <inheritdoc />
        public void Run(MCode pScheduledjob)
        {
            // POST with a null body to the job's run action; the reply is typed object and
            // discarded, so the caller gets nothing to inspect.
            connection.SendPost<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public Task RunAsync(MCode pScheduledjob)
        {
            // The Task<object> from the connection is returned as a plain Task, so callers can
            // await completion but not read the reply.
            return connection.SendPostAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public void CleanAllRuns(MCode pScheduledjob)
        {
            // Sends a DELETE to run/all under the given job's path; unlike the GET calls,
            // SendDelete takes only path arrays and no query options.
            connection.SendDelete<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run/all", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob });
        }

        /// <inheritdoc />
        public Task CleanAllRunsAsync(MCode pScheduledjob)
        {
            // Async form of CleanAllRuns.
            return connection.SendDeleteAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run/all", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob });
        }

        /// <inheritdoc />
        public void CleanRun(MCode pScheduledjob, MCode pRun)
        {
            // Two path names fill two placeholders by position, "scheduledjob" with pScheduledjob
            // and "run" with pRun, so both arrays must stay in the same order.
            connection.SendDelete<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run/code({run})", new string[] { "scheduledjob", "run" }, new IMessage[] { pScheduledjob, pRun });
        }

        /// <inheritdoc />
        public Task CleanRunAsync(MCode pScheduledjob, MCode pRun)
        {
            // Async form of CleanRun.
            return connection.SendDeleteAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})/run/code({run})", new string[] { "scheduledjob", "run" }, new IMessage[] { pScheduledjob, pRun });
        }

        /// <inheritdoc />
        public BinaryData DownloadRunLog(MCode pScheduledjob, MCode pRun)
        {
            // GETs the run's log as BinaryData; the caller owns the returned object and is
            // expected to dispose it, as the ToFile variants do with using.
            return connection.SendGet<BinaryData>("/database/code({database})/scheduledjob/code({scheduledjob})/run/code({run})/log", new string[] { "scheduledjob", "run" }, new IMessage[] { pScheduledjob, pRun }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void DownloadRunLogToFile(MCode pScheduledjob, MCode pRun, string pDestinationFile)
        {
            // The path is checked before any request is made, so a null, empty or whitespace-only
            // name fails without downloading the log.
            if (String.IsNullOrWhiteSpace(pDestinationFile))
            {
                // nameof ties the exception to the parameter name even if it is renamed.
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The using block disposes the downloaded data on every exit, including when directory
            // creation or the copy throws.
            using (BinaryData result = DownloadRunLog(pScheduledjob, pRun))
            {
                // Eventually create directory
                string finalDirectory = Path.GetDirectoryName(pDestinationFile);
                // GetDirectoryName gives an empty string for a bare name such as run.log, which
                // skips creation and writes into the current directory; for logs/jobs/run.log it
                // gives logs/jobs, which is created here if missing.
                if (!String.IsNullOrWhiteSpace(finalDirectory) && !Directory.Exists(finalDirectory))
                {
                    // CreateDirectory builds every missing level of the path in one call.
                    Directory.CreateDirectory(finalDirectory);
                }
                // Copying
                result.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public Task<BinaryData> DownloadRunLogAsync(MCode pScheduledjob, MCode pRun)
        {
            // Not async itself; it returns the connection's Task directly, and
            // DownloadRunLogToFileAsync awaits it.
            return connection.SendGetAsync<BinaryData>("/database/code({database})/scheduledjob/code({scheduledjob})/run/code({run})/log", new string[] { "scheduledjob", "run" }, new IMessage[] { pScheduledjob, pRun }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public async Task DownloadRunLogToFileAsync(MCode pScheduledjob, MCode pRun, string pDestinationFile)
        {
            // Because this method is async, the exception is stored in the returned Task and
            // surfaces when the Task is awaited, not at the call as in the blocking version.
            if (String.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The download is awaited before the using takes ownership, and the directory and copy
            // steps then run with no further awaits.
            using (BinaryData result = await DownloadRunLogAsync(pScheduledjob, pRun))
            {
                // Eventually create directory
                string finalDirectory = Path.GetDirectoryName(pDestinationFile);
                // Same rule as the blocking version: an empty directory part means the file is
                // written relative to the current directory.
                if (!String.IsNullOrWhiteSpace(finalDirectory) && !Directory.Exists(finalDirectory))
                {
                    Directory.CreateDirectory(finalDirectory);
                }
                // Copying
                result.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public void Update(MCode pScheduledjob, MScheduledJobUpdateData pJob)
        {
            // Reuses Load's address but with POST and the update data as the body; the reply is
            // discarded.
            connection.SendPost<object>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, pJob);
        }

        /// <inheritdoc />
        public Task UpdateAsync(MCode pScheduledjob, MScheduledJobUpdateData pJob)
        {
            // Async form of Update.
            return connection.SendPostAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, pJob);
        }

        /// <inheritdoc />
        public void Desactivate(MCode pScheduledjob)
        {
            // Deactivation is a bodiless POST to the job's desactivate action; Reactivate below
            // mirrors it with the reactivate segment.
            connection.SendPost<object>("/database/code({database})/scheduledjob/code({scheduledjob})/desactivate", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public Task DesactivateAsync(MCode pScheduledjob)
        {
            // Async form of Desactivate.
            return connection.SendPostAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})/desactivate", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public void Reactivate(MCode pScheduledjob)
        {
            // Bodiless POST to the reactivate action of the given job.
            connection.SendPost<object>("/database/code({database})/scheduledjob/code({scheduledjob})/reactivate", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public Task ReactivateAsync(MCode pScheduledjob)
        {
            // Async form of Reactivate.
            return connection.SendPostAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})/reactivate", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob }, null);
        }

        /// <inheritdoc />
        public void Delete(MCode pScheduledjob)
        {
            // DELETE on the job's own address, the same path that Load reads and Update posts to.
            connection.SendDelete<object>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob });
        }

        /// <inheritdoc />
        public Task DeleteAsync(MCode pScheduledjob)
        {
            // Async form of Delete.
            return connection.SendDeleteAsync<object>("/database/code({database})/scheduledjob/code({scheduledjob})", new string[] { "scheduledjob" }, new IMessage[] { pScheduledjob });
        }
    }
}
