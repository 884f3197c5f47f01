/*
 * Exposes the space endpoints of the current database, under /database/code({database})/space,
 * through the IConnection given to the constructor, with each operation in a blocking and a
 * Task-returning form. It covers creating, listing, loading and updating spaces, deactivating and
 * reactivating them, producing check reports and deleting them. The check report comes two ways
 * from one address: a GET that returns the report bytes at once and a POST that returns only an
 * MCode. The ToFile methods check the target path, fetch the report, create the folder if needed
 * and copy the bytes, then dispose the data.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="ISpaceService" />
    internal sealed class SpaceService: ISpaceService, IService
    {
        /// <summary>
        /// Internal connection
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Build a new instance
        /// </summary>
        /// <param name="pConnection">Connection to the LanvaLio server</param>
        public SpaceService(IConnection pConnection)
        {
            connection = pConnection;
        }

        //// ------------------- Space --------------------

        /// <inheritdoc />
        public void Create(MChunkCreateData pChunkData)
        {
            // Unlike scheduled-job creation, the reply here is typed object and discarded, so the
            // caller gets no code back for the new space.
            connection.SendPost<object>("/database/code({database})/space", new string[0], new IMessage[0], pChunkData);
        }

        /// <inheritdoc />
        public Task CreateAsync(MChunkCreateData pChunkData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/space", new string[0], new IMessage[0], pChunkData);
        }

        /// <inheritdoc />
        public IList<MChunkInfo> Search(MChunkSearchCriteria pCriteria)
        {
            // Lists spaces in "info" format filtered by pCriteria; this service offers no count
            // call, so a total has to come from the list length.
            return connection.SendGet<IList<MChunkInfo>>("/database/code({database})/space", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public Task<IList<MChunkInfo>> SearchAsync(MChunkSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MChunkInfo>>("/database/code({database})/space", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <inheritdoc />
        public MChunkInfo Load(MCode pSpace)
        {
            // "space" pairs with pSpace to fill code({space}); the reply is read as an MChunkInfo.
            return connection.SendGet<MChunkInfo>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public Task<MChunkInfo> LoadAsync(MCode pSpace)
        {
            return connection.SendGetAsync<MChunkInfo>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace }, new string[0], new IMessage[0]);
        }

        /// <inheritdoc />
        public void Update(MCode pSpace, MChunkData pChunkData)
        {
            // POST to the same address that Load reads, carrying MChunkData rather than the
            // MChunkCreateData used by Create.
            connection.SendPost<object>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace }, pChunkData);
        }

        /// <inheritdoc />
        public Task UpdateAsync(MCode pSpace, MChunkData pChunkData)
        {
            return connection.SendPostAsync<object>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace }, pChunkData);
        }

        //// ------------------- Space actions --------------------

        /// <inheritdoc />
        public void Desactivate(MCode pSpace)
        {
            // Bodiless POST to the space's desactivate action; Reactivate mirrors it.
            connection.SendPost<object>("/database/code({database})/space/code({space})/desactivate", new string[] { "space" }, new IMessage[] { pSpace }, null);
        }

        /// <inheritdoc />
        public Task DesactivateAsync(MCode pSpace)
        {
            return connection.SendPostAsync<object>("/database/code({database})/space/code({space})/desactivate", new string[] { "space" }, new IMessage[] { pSpace }, null);
        }

        /// <inheritdoc />
        public void Reactivate(MCode pSpace)
        {
            connection.SendPost<object>("/database/code({database})/space/code({space})/reactivate", new string[] { "space" }, new IMessage[] { pSpace }, null);
        }

        /// <inheritdoc />
        public Task ReactivateAsync(MCode pSpace)
        {
            return connection.SendPostAsync<object>("/database/code({database})/space/code({space})/reactivate", new string[] { "space" }, new IMessage[] { pSpace }, null);
        }

        //// ------------------- Space reports --------------------

        /// <inheritdoc />
        public BinaryData GenerateCheckReportDirectly(MCode pSpace, MBool pAdvanced)
        {
            // GET with "advanced" as a query option; the report arrives as BinaryData, which the
            // caller owns and is expected to dispose.
            return connection.SendGet<BinaryData>("/database/code({database})/space/code({space})/checkreport", new string[] { "space" }, new IMessage[] { pSpace }, new string[] { "advanced" }, new IMessage[] { pAdvanced });
        }

        /// <inheritdoc />
        public void GenerateCheckReportDirectlyToFile(MCode pSpace, MBool pAdvanced, string pDestinationFile)
        {
            // Checked first, so a blank path fails before the server is asked for a report.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The using block disposes the report on every exit, including a failed directory
            // creation or copy.
            using (BinaryData result = GenerateCheckReportDirectly(pSpace, pAdvanced))
            {
                // Eventually create directory
                string finalDirectory = Path.GetDirectoryName(pDestinationFile);
                // A bare name such as report.txt has an empty directory part and is written
                // relative to the current directory; a nested path gets its missing folders
                // created first.
                if (!string.IsNullOrWhiteSpace(finalDirectory) && !Directory.Exists(finalDirectory))
                {
                    Directory.CreateDirectory(finalDirectory);
                }
                // Copying
                result.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public Task<BinaryData> GenerateCheckReportDirectlyAsync(MCode pSpace, MBool pAdvanced)
        {
            // Returns the connection's Task as is; the ToFile variant below awaits it.
            return connection.SendGetAsync<BinaryData>("/database/code({database})/space/code({space})/checkreport", new string[] { "space" }, new IMessage[] { pSpace }, new string[] { "advanced" }, new IMessage[] { pAdvanced });
        }

        /// <inheritdoc />
        public async Task GenerateCheckReportDirectlyToFileAsync(MCode pSpace, MBool pAdvanced, string pDestinationFile)
        {
            // In this async method the exception is placed in the returned Task, so it appears
            // when awaited rather than at the call.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The report is awaited before the using takes it, then folder creation and the copy
            // follow with no further awaits.
            using (BinaryData result = await GenerateCheckReportDirectlyAsync(pSpace, pAdvanced))
            {
                // Eventually create directory
                string finalDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(finalDirectory) && !Directory.Exists(finalDirectory))
                {
                    Directory.CreateDirectory(finalDirectory);
                }
                // Copying
                result.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <inheritdoc />
        public MCode GenerateCheckReport(MCode pSpace, MBool pAdvanced)
        {
            // Same address as the direct GET, but a POST with pAdvanced as the body instead of a
            // query option; the reply is an MCode rather than the report bytes.
            return connection.SendPost<MCode>("/database/code({database})/space/code({space})/checkreport", new string[] { "space" }, new IMessage[] { pSpace }, pAdvanced);
        }

        /// <inheritdoc />
        public Task<MCode> GenerateCheckReportAsync(MCode pSpace, MBool pAdvanced)
        {
            // Async form of GenerateCheckReport.
            return connection.SendPostAsync<MCode>("/database/code({database})/space/code({space})/checkreport", new string[] { "space" }, new IMessage[] { pSpace }, pAdvanced);
        }

        /// <inheritdoc />
        public void Delete(MCode pSpace)
        {
            // DELETE on the space's address with no body or query options.
            connection.SendDelete<object>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace });
        }

        /// <inheritdoc />
        public Task DeleteAsync(MCode pSpace)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/space/code({space})", new string[] { "space" }, new IMessage[] { pSpace });
        }
    }
}
