/*
 * Three sealed services turn calls into HTTP-style requests over a shared connection: import jobs
 * and their runs, index models, and licenses. Each method passes the connection a route template
 * with placeholders such as {import} or {run}, plus a pair of arrays naming those placeholders and
 * supplying their values by position. GET calls also pass a second pair of arrays for query
 * parameters. Every operation has a blocking form and a Task-returning form with the same route
 * and arguments. The file helpers check the destination path first, then fetch binary data, create
 * a missing parent folder, write the file and dispose the data.
 */
using LanvaLio.Messages;
using LanvaLio.Services.API;
using LanvaLio.Types;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    /// <summary>Service to manage and launch import jobs.</summary>
    internal sealed class ImportService : IImportService
    {
        /// <summary>
        /// The only state of the class; every request goes through it, and it is set once by the
        /// constructor and never replaced.
        /// </summary>
        private readonly Connection.IConnection connection;


        /// <summary>
        /// No null check is made, so a null connection only fails with a NullReferenceException at
        /// the first request, not here.
        /// </summary>
        public ImportService(Connection.IConnection pConnection)
        {
            this.connection = pConnection;
        }


        /* Import jobs management */

        /// <inheritdoc />
        public MCode Create(MImportJobCreateData pJob)
        {
            // Collection route with no placeholders filled, so both name and value arrays are
            // empty; the job data travels as the POST body and the result comes back as an MCode,
            // the same type the other methods take to address one job.
            return this.connection.SendPost<MCode>("/database/code({database})/import", new string[0], new IMessage[0], pJob);
        }

        /// <inheritdoc />
        public Task<MCode> CreateAsync(MImportJobCreateData pJob)
        {
            // Returns the connection's task without awaiting it, so an exception thrown
            // synchronously by the connection reaches the caller at the call, not through the
            // task.
            return this.connection.SendPostAsync<MCode>("/database/code({database})/import", new string[0], new IMessage[0], pJob);
        }

        /// <inheritdoc />
        public MInteger CountJobs(MImportJobSearchCriteria pCriteria)
        {
            // Same route as Create, but a GET with two query parameters paired by position:
            // "format" gets "count" and "criteria" gets pCriteria, and the answer is a single
            // MInteger rather than a list.
            return this.connection.SendGet<MInteger>("/database/code({database})/import",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public Task<MInteger> CountJobsAsync(MImportJobSearchCriteria pCriteria)
        {
            // Sends the same request as CountJobs; only the waiting differs.
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/import",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MImportJobInfo> SearchJobs(MImportJobSearchCriteria pCriteria)
        {
            // Same route and criteria as CountJobs; only the format value changes to "info", and
            // the expected result type changes with it to a list of job info, so the two must be
            // changed together.
            return this.connection.SendGet<IList<MImportJobInfo>>("/database/code({database})/import",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MImportJobInfo>> SearchJobsAsync(MImportJobSearchCriteria pCriteria)
        {
            // Asynchronous counterpart of SearchJobs with the identical route, format and
            // criteria.
            return this.connection.SendGetAsync<IList<MImportJobInfo>>("/database/code({database})/import",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public MImportJobInfo Load(MCode pImport)
        {
            // The placeholder name "import" at index 0 pairs with pImport at index 0; no query
            // parameters are sent, so the last two arrays are empty.
            return this.connection.SendGet<MImportJobInfo>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MImportJobInfo> LoadAsync(MCode pImport)
        {
            // Asynchronous counterpart of Load with the same single-placeholder route.
            return this.connection.SendGetAsync<MImportJobInfo>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public MInteger CountRuns(MImportJobRunSearchCriteria pCriteria)
        {
            // The runs route sits directly under the import collection, not under one job code, so
            // any filtering by job has to come through the criteria; "count" again selects a
            // single number.
            return this.connection.SendGet<MInteger>("/database/code({database})/import/run",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public Task<MInteger> CountRunsAsync(MImportJobRunSearchCriteria pCriteria)
        {
            // Same request as CountRuns, returned as a task.
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/import/run",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MImportJobRunInfo> SearchRuns(MImportJobRunSearchCriteria pCriteria)
        {
            // Same route and criteria as CountRuns; the "info" format returns the run records
            // themselves as a list.
            return this.connection.SendGet<IList<MImportJobRunInfo>>("/database/code({database})/import/run",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MImportJobRunInfo>> SearchRunsAsync(MImportJobRunSearchCriteria pCriteria)
        {
            // Asynchronous counterpart of SearchRuns.
            return this.connection.SendGetAsync<IList<MImportJobRunInfo>>("/database/code({database})/import/run",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public void Run(MCode pImport)
        {
            // POST with a null body; the generic argument is object because the result is
            // discarded, so this method reports failure only through exceptions from the
            // connection.
            this.connection.SendPost<object>("/database/code({database})/import/code({import})/run",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public Task RunAsync(MCode pImport)
        {
            // The Task<object> is returned as a plain Task, so callers can await completion but
            // never see the value.
            return this.connection.SendPostAsync<object>("/database/code({database})/import/code({import})/run",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public void Update(MCode pImport, MImportJobUpdateData pJob)
        {
            // The same job route is used for Load (GET), Update (POST with a body) and Delete
            // (DELETE); only the verb and body tell them apart.
            this.connection.SendPost<object>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport }, pJob);
        }

        /// <inheritdoc />
        public Task UpdateAsync(MCode pImport, MImportJobUpdateData pJob)
        {
            // Asynchronous counterpart of Update with the same route and body.
            return this.connection.SendPostAsync<object>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport }, pJob);
        }

        /// <inheritdoc />
        public void Desactivate(MCode pImport)
        {
            // Appends a fixed action segment to the job route and posts no body; Reactivate uses
            // the same shape with a different last segment.
            this.connection.SendPost<object>("/database/code({database})/import/code({import})/desactivate",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public Task DesactivateAsync(MCode pImport)
        {
            // Asynchronous counterpart of Desactivate.
            return this.connection.SendPostAsync<object>("/database/code({database})/import/code({import})/desactivate",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public void Reactivate(MCode pImport)
        {
            // Same request shape as Desactivate, differing only in the final route segment.
            this.connection.SendPost<object>("/database/code({database})/import/code({import})/reactivate",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public Task ReactivateAsync(MCode pImport)
        {
            // Asynchronous counterpart of Reactivate.
            return this.connection.SendPostAsync<object>("/database/code({database})/import/code({import})/reactivate",
                new[] { "import" }, new IMessage[] { pImport }, null);
        }

        /// <inheritdoc />
        public void Delete(MCode pImport)
        {
            // DELETE takes only the placeholder names and values: no query parameters and no body.
            this.connection.SendDelete<object>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport });
        }

        /// <inheritdoc />
        public Task DeleteAsync(MCode pImport)
        {
            // Asynchronous counterpart of Delete on the same job route.
            return this.connection.SendDeleteAsync<object>("/database/code({database})/import/code({import})",
                new[] { "import" }, new IMessage[] { pImport });
        }

        /// <inheritdoc />
        public void CleanAllRuns(MCode pImport)
        {
            // Deletes on the job's run collection route, which covers every run of that job;
            // CleanRun adds a run code to target just one.
            this.connection.SendDelete<object>("/database/code({database})/import/code({import})/run",
                new[] { "import" }, new IMessage[] { pImport });
        }

        /// <inheritdoc />
        public Task CleanAllRunsAsync(MCode pImport)
        {
            // Asynchronous counterpart of CleanAllRuns.
            return this.connection.SendDeleteAsync<object>("/database/code({database})/import/code({import})/run",
                new[] { "import" }, new IMessage[] { pImport });
        }

        /// <inheritdoc />
        public void CleanRun(MCode pImport, MCode pRun)
        {
            // Two placeholders paired by position: "import" takes pImport and "run" takes pRun, so
            // swapping the values would address a different job and run.
            this.connection.SendDelete<object>("/database/code({database})/import/code({import})/run/code({run})",
                new[] { "import", "run" }, new IMessage[] { pImport, pRun });
        }
        
        /// <inheritdoc />
        public Task CleanRunAsync(MCode pImport, MCode pRun)
        {
            // Asynchronous counterpart of CleanRun with the same two-placeholder pairing.
            return this.connection.SendDeleteAsync<object>("/database/code({database})/import/code({import})/run/code({run})",
            new[] { "import", "run" }, new IMessage[] { pImport, pRun });
        }

        /// <inheritdoc />
        public BinaryData DownloadRunLog(MCode pImport, MCode pRun)
        {
            // The log comes back as disposable BinaryData; the ToFile helpers dispose it
            // themselves, but a caller of this method receives it undisposed and must dispose it.
            return this.connection.SendGet<BinaryData>("/database/code({database})/import/code({import})/run/code({run})/log",
                new[] { "import", "run" }, new IMessage[] { pImport, pRun }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void DownloadRunLogToFile(MCode pImport, MCode pRun, string pDestinationFile)
        {
            // The path is checked before any request is sent, so a null, empty or whitespace name
            // fails without network traffic.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // The using block disposes the downloaded data even if creating the folder or writing
            // the file throws.
            using (BinaryData log = this.DownloadRunLog(pImport, pRun))
            {
                // GetDirectoryName gives an empty string for a bare name such as "run.log" and
                // null for a root path, and the check below then skips folder creation; for
                // "logs/a/run.log" it gives "logs/a", and CreateDirectory builds every missing
                // level of it.
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // Runs only after the folder step above, so the destination folder is already in
                // place when the copy starts.
                log.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public Task<BinaryData> DownloadRunLogAsync(MCode pImport, MCode pRun)
        {
            // Asynchronous form of DownloadRunLog; the returned data must still be disposed by the
            // caller.
            return this.connection.SendGetAsync<BinaryData>("/database/code({database})/import/code({import})/run/code({run})/log",
                new[] { "import", "run" }, new IMessage[] { pImport, pRun }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public async Task DownloadRunLogToFileAsync(MCode pImport, MCode pRun, string pDestinationFile)
        {
            // Because the method is async, this exception is stored in the returned task and
            // surfaces when the task is awaited, not at the call.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // Awaiting inside the using keeps the data alive until the copy below has finished,
            // then disposes it.
            using (BinaryData log = await this.DownloadRunLogAsync(pImport, pRun))
            {
                // The folder check and creation run synchronously on the continuation; only the
                // download itself is awaited.
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // Synchronous copy, done only after the folder step.
                log.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public MLong GetRunLogSize(MCode pImport, MCode pRun)
        {
            // Asks a separate size route for the run's log length as an MLong without downloading
            // the log itself.
            return this.connection.SendGet<MLong>("/database/code({database})/import/code({import})/run/code({run})/size",
                new[] { "import", "run" }, new IMessage[] { pImport, pRun }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MLong> GetRunLogSizeAsync(MCode pImport, MCode pRun)
        {
            // Asynchronous counterpart of GetRunLogSize on the same route.
            return this.connection.SendGetAsync<MLong>("/database/code({database})/import/code({import})/run/code({run})/size",
                new[] { "import", "run" }, new IMessage[] { pImport, pRun }, new string[0], new IMessage[0]);
        }
    }



    /// <summary>Service to manage index models.</summary>
    internal sealed class IndexModelService : IIndexModelService
    {
        /// <summary>
        /// Sole state of this service, set once by the constructor; requests are built the same way
        /// as in the import service.
        /// </summary>
        private readonly Connection.IConnection connection;


        /// <summary>
        /// Stores the connection without checking it; a null value only fails at the first request.
        /// </summary>
        public IndexModelService(Connection.IConnection pConnection)
        {
            this.connection = pConnection;
        }


        /* Index models management */

        /// <inheritdoc />
        public MCode Create(MIndexModelCreateData pDefinition)
        {
            // POST to the index model collection with no placeholders filled and the definition as
            // body; the new model's code is returned.
            return this.connection.SendPost<MCode>("/database/code({database})/indexmodel", new string[0], new IMessage[0], pDefinition);
        }

        /// <inheritdoc />
        public Task<MCode> CreateAsync(MIndexModelCreateData pDefinition)
        {
            // Asynchronous counterpart of Create, returning the connection's task unawaited.
            return this.connection.SendPostAsync<MCode>("/database/code({database})/indexmodel", new string[0], new IMessage[0], pDefinition);
        }

        /// <inheritdoc />
        public MIndexModelInfo Load(MCode pIndexmodel)
        {
            // The "indexmodel" placeholder is filled from pIndexmodel at the same index, and no
            // query parameters are sent.
            return this.connection.SendGet<MIndexModelInfo>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MIndexModelInfo> LoadAsync(MCode pIndexmodel)
        {
            // Asynchronous counterpart of Load.
            return this.connection.SendGetAsync<MIndexModelInfo>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public MInteger Count(MIndexModelSearchCriteria pCriteria)
        {
            // The "count" format on the collection route returns a single number for the criteria
            // instead of records.
            return this.connection.SendGet<MInteger>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public Task<MInteger> CountAsync(MIndexModelSearchCriteria pCriteria)
        {
            // Same request as Count, returned as a task.
            return this.connection.SendGetAsync<MInteger>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MCode> SearchId(MIndexModelSearchCriteria pCriteria)
        {
            // The "code" format asks for only the identifiers of matching models, which is why the
            // result is a list of MCode rather than of info records.
            return this.connection.SendGet<IList<MCode>>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MCode>> SearchIdAsync(MIndexModelSearchCriteria pCriteria)
        {
            // Asynchronous counterpart of SearchId.
            return this.connection.SendGetAsync<IList<MCode>>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("code"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MIndexModelInfo> SearchWithCriteria(MIndexModelSearchCriteria pCriteria)
        {
            // Same route and criteria as Count and SearchId; the "info" format returns full
            // records, and the result type must match whichever format is sent.
            return this.connection.SendGet<IList<MIndexModelInfo>>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MIndexModelInfo>> SearchWithCriteriaAsync(MIndexModelSearchCriteria pCriteria)
        {
            // Asynchronous counterpart of SearchWithCriteria.
            return this.connection.SendGetAsync<IList<MIndexModelInfo>>("/database/code({database})/indexmodel",
                new string[0], new IMessage[0],
                new[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public IList<MIndexModelInfo> Search()
        {
            // Uses a separate "all" route with no placeholders, no query parameters and no
            // criteria, so no filtering is applied.
            return this.connection.SendGet<IList<MIndexModelInfo>>("/database/code({database})/indexmodel/all",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<IList<MIndexModelInfo>> SearchAsync()
        {
            // Asynchronous counterpart of Search.
            return this.connection.SendGetAsync<IList<MIndexModelInfo>>("/database/code({database})/indexmodel/all",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void Update(MCode pIndexmodel, MIndexModelData pModel)
        {
            // POST with the new model data as body to the same route that Load reads and Delete
            // removes.
            this.connection.SendPost<object>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, pModel);
        }

        /// <inheritdoc />
        public Task UpdateAsync(MCode pIndexmodel, MIndexModelData pModel)
        {
            // Asynchronous counterpart of Update.
            return this.connection.SendPostAsync<object>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, pModel);
        }

        /// <inheritdoc />
        public void Desactivate(MCode pIndexmodel)
        {
            // Action segment appended to the model route; no body is sent and the result is
            // discarded.
            this.connection.SendPost<object>("/database/code({database})/indexmodel/code({indexmodel})/desactivate",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, null);
        }

        /// <inheritdoc />
        public Task DesactivateAsync(MCode pIndexmodel)
        {
            // Asynchronous counterpart of Desactivate.
            return this.connection.SendPostAsync<object>("/database/code({database})/indexmodel/code({indexmodel})/desactivate",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, null);
        }

        /// <inheritdoc />
        public void Reactivate(MCode pIndexmodel)
        {
            // Same request shape as Desactivate, differing only in the final segment.
            this.connection.SendPost<object>("/database/code({database})/indexmodel/code({indexmodel})/reactivate",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, null);
        }

        /// <inheritdoc />
        public Task ReactivateAsync(MCode pIndexmodel)
        {
            // Asynchronous counterpart of Reactivate.
            return this.connection.SendPostAsync<object>("/database/code({database})/indexmodel/code({indexmodel})/reactivate",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel }, null);
        }

        /// <inheritdoc />
        public void Delete(MCode pIndexmodel)
        {
            // DELETE with only the model placeholder filled, no query parameters and no body.
            this.connection.SendDelete<object>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel });
        }

        /// <inheritdoc />
        public Task DeleteAsync(MCode pIndexmodel)
        {
            // Asynchronous counterpart of Delete.
            return this.connection.SendDeleteAsync<object>("/database/code({database})/indexmodel/code({indexmodel})",
                new[] { "indexmodel" }, new IMessage[] { pIndexmodel });
        }
    }



    /// <summary>Service to manage licenses.</summary>
    internal sealed class LicenseService : ILicenseService
    {
        /// <summary>
        /// Sole state of this service; every license request goes through it.
        /// </summary>
        private readonly Connection.IConnection connection;


        /// <summary>
        /// Stores the connection without checking it for null.
        /// </summary>
        public LicenseService(Connection.IConnection pConnection)
        {
            this.connection = pConnection;
        }


        /* License management */

        /// <inheritdoc />
        public void ImportLicense(BinaryData pDataToUpload)
        {
            // Uploads the data with a PUT to the same license route that GetLicense reads with a
            // GET; no placeholders are filled and nothing is returned.
            this.connection.SendPutFile<object>("/database/code({database})/license/license",
                new string[0], new IMessage[0], pDataToUpload);
        }

        /// <inheritdoc />
        public void ImportLicenseFromFile(string pFileToUpload)
        {
            // Rejects a null, empty or whitespace path before touching the file system.
            if (string.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", "pFileToUpload");
            // A missing file is reported as FileNotFoundException carrying the path, before any
            // BinaryData is created or any request is sent.
            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            // The using block disposes the file-backed data once the upload returns or throws.
            using (BinaryData bd = new BinaryData(pFileToUpload, false))
                this.ImportLicense(bd);
        }

        /// <inheritdoc />
        public Task ImportLicenseAsync(BinaryData pDataToUpload)
        {
            // Asynchronous counterpart of ImportLicense; the caller keeps ownership of the data
            // and must keep it undisposed until the task completes.
            return this.connection.SendPutFileAsync<object>("/database/code({database})/license/license",
                new string[0], new IMessage[0], pDataToUpload);
        }

        /// <inheritdoc />
        public async Task ImportLicenseFromFileAsync(string pFileToUpload)
        {
            // In this async method the argument and file checks end up in the returned task, so
            // they surface on await.
            if (string.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", "pFileToUpload");
            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            // Awaiting inside the using keeps the data undisposed until the upload finishes;
            // returning the task without awaiting it would dispose the data at once while the
            // upload might still be reading it.
            using (BinaryData bd = new BinaryData(pFileToUpload, false))
                await this.ImportLicenseAsync(bd);
        }

        /// <inheritdoc />
        public BinaryData GetLicenseRequest()
        {
            // Fetches the license request as disposable BinaryData, which the caller must dispose.
            return this.connection.SendGet<BinaryData>("/database/code({database})/license/licenserequest",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void GetLicenseRequestToFile(string pDestinationFile)
        {
            // The path is validated before the request, so a bad name costs no network call.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // Disposes the fetched data whether the folder step or the copy succeeds or throws.
            using (BinaryData lrd = this.GetLicenseRequest())
            {
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                // Written only after the parent folder of the path is known to exist, or when the
                // path has no folder part.
                lrd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public Task<BinaryData> GetLicenseRequestAsync()
        {
            // Asynchronous counterpart of GetLicenseRequest; the caller must dispose the result.
            return this.connection.SendGetAsync<BinaryData>("/database/code({database})/license/licenserequest",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public async Task GetLicenseRequestToFileAsync(string pDestinationFile)
        {
            // Thrown into the returned task, not at the call, because the method is async.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // The awaited data stays alive until the copy below finishes.
            using (BinaryData lrd = await this.GetLicenseRequestAsync())
            {
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                lrd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public BinaryData GetLicense()
        {
            // Reads from the same route that ImportLicense writes with a PUT; the result is
            // disposable and owned by the caller.
            return this.connection.SendGet<BinaryData>("/database/code({database})/license/license",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void GetLicenseToFile(string pDestinationFile)
        {
            // The same path check as the other ToFile helpers, done before any request.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // Disposes the license data after writing, or after a failure.
            using (BinaryData lrd = this.GetLicense())
            {
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                lrd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public Task<BinaryData> GetLicenseAsync()
        {
            // Asynchronous counterpart of GetLicense.
            return this.connection.SendGetAsync<BinaryData>("/database/code({database})/license/license",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public async Task GetLicenseToFileAsync(string pDestinationFile)
        {
            // Surfaces through the returned task because the method is async.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // Awaited inside the using, so disposal waits until the file has been written.
            using (BinaryData lrd = await this.GetLicenseAsync())
            {
                string directory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
                    Directory.CreateDirectory(directory);

                lrd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public MLicenseInformation GetLicenseInformation()
        {
            // Returns a typed message parsed by the connection instead of raw binary data, so
            // nothing needs disposing.
            return this.connection.SendGet<MLicenseInformation>("/database/code({database})/license/licenseinfo",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MLicenseInformation> GetLicenseInformationAsync()
        {
            // Asynchronous counterpart of GetLicenseInformation.
            return this.connection.SendGetAsync<MLicenseInformation>("/database/code({database})/license/licenseinfo",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public MLicenseRuntimeInformation GetLicenseRuntimeInformation()
        {
            // Uses a separate route from the license information call and returns a different
            // message type.
            return this.connection.SendGet<MLicenseRuntimeInformation>("/database/code({database})/license/licenseruntimeinfo",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MLicenseRuntimeInformation> GetLicenseRuntimeInformationAsync()
        {
            // Asynchronous counterpart of GetLicenseRuntimeInformation.
            return this.connection.SendGetAsync<MLicenseRuntimeInformation>("/database/code({database})/license/licenseruntimeinfo",
                new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }
    }
}
