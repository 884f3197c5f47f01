using System;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Generic;
using LanvaLio;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
	/// <summary>
	/// Service class for API XServiceApplication
	/// </summary>
	internal sealed class XServiceApplicationService :
		IXServiceApplicationService, IService
	{
		/// <summary>The connection used to send and receive messages.</summary>
		private readonly IConnection connection;
		/// <summary>
		/// Creates a new instance of the service class.
		/// </summary>
		/// <param name="pConnection">The connection</param>
		public XServiceApplicationService(IConnection pConnection)
		{
			// Every request in this class goes through this one connection. The {database}
			// placeholder in each path is never named in the arrays passed below, so this class
			// does not supply its value.
			connection = pConnection;
		}

		#region Five first methods

		/// <summary>
		/// Count number of Xserviceapplications that match the criteria.
		/// </summary>
		/// <param name="pCriteria">Xserviceapplication search criteria.</param>
		/// <returns>Number of Xserviceapplications matching the given criteria</returns>
		public MInteger Count(MXServiceApplicationSearchCriteria pCriteria)
		{
			// The "format" query value picks the answer shape on this shared path: "count" returns
			// a number here, while Search sends "info" to the same path and gets a list back. The
			// names array and the values array are paired by position, so they must keep the same
			// length and order.
			return connection.SendGet<MInteger>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Count number of Xserviceapplications that match the criteria.
		/// </summary>
		/// <param name="pCriteria">Xserviceapplication search criteria.</param>
		/// <returns>Number of Xserviceapplications matching the given criteria</returns>
		public Task<MInteger> CountAsync(MXServiceApplicationSearchCriteria pCriteria)
		{
			// The task is returned directly, without awaiting it here. Whatever the connection
			// throws or faults with reaches the caller unchanged.
			return connection.SendGetAsync<MInteger>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Search a list of Xserviceapplications that match the criteria.
		/// </summary>
		/// <param name="pCriteria">Xserviceapplication search criteria.</param>
		/// <returns>List of Xserviceapplications information matching the given criteria</returns>
		public IList<MXServiceApplicationInfo> Search(MXServiceApplicationSearchCriteria pCriteria)
		{
			// Same path and criteria as Count. Only the "format" value differs, so a change to the
			// path or to the criteria name has to be made in both places.
			return connection.SendGet<IList<MXServiceApplicationInfo>>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Search a list of Xserviceapplications that match the criteria.
		/// </summary>
		/// <param name="pCriteria">Xserviceapplication search criteria.</param>
		/// <returns>List of Xserviceapplications information matching the given criteria</returns>
		public Task<IList<MXServiceApplicationInfo>> SearchAsync(MXServiceApplicationSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MXServiceApplicationInfo>>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Create a new Xserviceapplication
		/// </summary>
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// <param name="pData">
		/// The Xserviceapplication data
		/// </param>
		/// <returns>Code of the created Xserviceapplication</returns>
		public MCode Create(MXServiceApplicationCreateData pData)
		{
			// The whole create data object is sent as the request body. The path has no
			// placeholders besides {database}, so both name and value arrays are empty.
			return connection.SendPost<MCode>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], pData);
		}

		/// <summary>
		/// Create a new Xserviceapplication
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// </summary>
		/// <param name="pData">
		/// The Xserviceapplication data
		/// </param>
		/// <returns>Code of the created Xserviceapplication</returns>
		public Task<MCode> CreateAsync(MXServiceApplicationCreateData pData)
		{
			return connection.SendPostAsync<MCode>("/database/code({database})/xserviceapplication", new string[0], new IMessage[0], pData);
		}

		/// <summary>
		/// Get information about the Xserviceapplication
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected Xserviceapplication</param>
		/// <returns>Xserviceapplication information</returns>
		public MXServiceApplicationInfo Load(MCode pXserviceapplication)
		{
			// The name "xserviceapplication" must match the {xserviceapplication} placeholder in
			// the path exactly. The value at the same index in the message array fills it.
			return connection.SendGet<MXServiceApplicationInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Get information about the Xserviceapplication
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected Xserviceapplication</param>
		/// <returns>Xserviceapplication information</returns>
		public Task<MXServiceApplicationInfo> LoadAsync(MCode pXserviceapplication)
		{
			return connection.SendGetAsync<MXServiceApplicationInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Update a Service Application information
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		/// <param name="pData">
		/// Service application data to update.
		/// </param>
		public void Update(MCode pXserviceapplication, MXServiceApplicationUpdateData pData)
		{
			// This update is sent as a POST to an explicit "/update" sub-path. The
			// upload-configuration update further down uses PUT on the item path instead, so the
			// two styles are not interchangeable.
			connection.SendPost<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/update", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Update a Service Application information
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		/// <param name="pData">
		/// Service application data to update.
		/// </param>
		public Task UpdateAsync(MCode pXserviceapplication, MXServiceApplicationUpdateData pData)
		{
			return connection.SendPostAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/update", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Desactivate a Service Application
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		public void Desactivate(MCode pXserviceapplication)
		{
			// The body is null because the application code in the path is all this call needs.
			// Any result is requested as object and discarded.
			connection.SendPost<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/desactivate", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}

		/// <summary>
		/// Desactivate a Service Application
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		public Task DesactivateAsync(MCode pXserviceapplication)
		{
			return connection.SendPostAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/desactivate", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}

		/// <summary>
		/// Reactivate a Service Application
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		public void Reactivate(MCode pXserviceapplication)
		{
			// Mirrors Desactivate: same path shape with "/reactivate" and a null body.
			connection.SendPost<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/reactivate", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}

		/// <summary>
		/// Reactivate a Service Application
		/// </summary>
		/// <param name="pXserviceapplication">
		/// Selected service application.
		/// </param>
		public Task ReactivateAsync(MCode pXserviceapplication)
		{
			return connection.SendPostAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/reactivate", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}

		/// <summary>
		/// Delete a Xserviceapplication
		/// </summary>
		/// <param name="pXserviceapplication">Xserviceapplication code</param>
		public void Delete(MCode pXserviceapplication)
		{
			// A DELETE takes no body and no query, so only path names and values are passed.
			connection.SendDelete<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication });
		}

		/// <summary>
		/// Delete a Xserviceapplication
		/// </summary>
		/// <param name="pXserviceapplication">Xserviceapplication code</param>
		public Task DeleteAsync(MCode pXserviceapplication)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})", new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication });
		}

		#endregion

		#region XSAVersion

		/// <summary>
		/// Search a list of Service Application versions that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application version search criteria.</param>
		/// <returns>List of service application versions information matching the given criteria</returns>
		public IList<MXSAVersionInfo> SearchVersions(MCode pXserviceapplication, MXSAVersionSearchCriteria pCriteria)
		{
			// Version requests nest under the application path. The application code is needed as
			// well as any version code.
			return connection.SendGet<IList<MXSAVersionInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Search a list of Service Application versions that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application version search criteria.</param>
		/// <returns>List of service application versions information matching the given criteria</returns>
		public Task<IList<MXSAVersionInfo>> SearchVersionsAsync(MCode pXserviceapplication, MXSAVersionSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MXSAVersionInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Retrieve the number of versions corresponding to a criteria
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application version search criteria.</param>
		/// <returns>Number of versions matching the given criteria</returns>
		public MInteger CountVersions(MCode pXserviceapplication, MXSAVersionSearchCriteria pCriteria)
		{
			// Same path as SearchVersions, with "count" instead of "info" as the format.
			return connection.SendGet<MInteger>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Retrieve the number of versions corresponding to a criteria
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application version search criteria.</param>
		/// <returns>Number of versions matching the given criteria</returns>
		public Task<MInteger> CountVersionsAsync(MCode pXserviceapplication, MXSAVersionSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<MInteger>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Create a new service application version
		/// </summary>
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application version data with file set to upload</param>
		/// <returns>Code of the created service application version</returns>
		public MCode CreateVersion(MCode pXserviceapplication, MXSAVersionCreateData pData)
		{
			// Multipart is used here because the create data carries a file set to upload, unlike
			// the plain JSON POST used for creating an application.
			return connection.SendPostMultipart<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Create a new service application version
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application version data with file set to upload</param>
		/// <returns>Code of the created service application version</returns>
		public Task<MCode> CreateVersionAsync(MCode pXserviceapplication, MXSAVersionCreateData pData)
		{
			return connection.SendPostMultipartAsync<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Get information about the Service Application version
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		/// <returns>Service Application version information</returns>
		public MXSAVersionInfo LoadVersion(MCode pXserviceapplication, MCode pXsaversion)
		{
			// Both placeholders are bound by position. "xserviceapplication" goes with the first
			// message and "xsaversion" with the second, so swapping either array's order sends the
			// wrong codes.
			return connection.SendGet<MXSAVersionInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Get information about the Service Application version
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		/// <returns>Service Application version information</returns>
		public Task<MXSAVersionInfo> LoadVersionAsync(MCode pXserviceapplication, MCode pXsaversion)
		{
			return connection.SendGetAsync<MXSAVersionInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Download the Service Application version file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		/// <returns>Service Application version file data</returns>
		public BinaryData DownloadVersion(MCode pXserviceapplication, MCode pXsaversion)
		{
			// The returned BinaryData owns the downloaded content. The caller is expected to
			// dispose it, as the ...ToFile methods below do with a using block.
			return connection.SendGet<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})/file" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Download the Service Application version file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to download</param>
		/// <param name="pXsaversion">Code of the service application version to download</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the service application package data will be saved</param>
		public void DownloadVersionToFile(MCode pXserviceapplication, MCode pXsaversion, string pDestinationFile)
		{
			// The destination is validated before any request is made. An empty or whitespace path
			// fails fast instead of after a full download.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// The using block disposes the downloaded data after it has been copied to disk. It is
			// also disposed if the folder creation or the copy throws.
			using (BinaryData filedata = DownloadVersion(pXserviceapplication, pXsaversion))
			{
				// GetDirectoryName returns an empty string for a bare file name such as "pkg.zip",
				// and null for a root path. In both cases no folder is created, and a bare name is
				// resolved against the current directory.
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					// CreateDirectory also creates any missing parent folders. For
					// "out/a/b/pkg.zip" it creates "out", "out/a" and "out/a/b" in one call.
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				// The copy only happens after the target folder is known to exist, or when the
				// path names no folder at all.
				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		/// <summary>
		/// Download the Service Application version file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		/// <returns>Service Application version file data</returns>
		public Task<BinaryData> DownloadVersionAsync(MCode pXserviceapplication, MCode pXsaversion)
		{
			return connection.SendGetAsync<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})/file" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Download the Service Application version file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to download</param>
		/// <param name="pXsaversion">Code of the service application version to download</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the service application package data will be saved</param>
		public async Task DownloadVersionToFileAsync(MCode pXserviceapplication, MCode pXsaversion, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// The download is awaited inside the using block, so the data is disposed only after
			// it has arrived and been copied.
			using (BinaryData filedata = await DownloadVersionAsync(pXserviceapplication, pXsaversion))
			{
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				// Same folder rules as the synchronous version. The folder check and the creation
				// run on the calling thread after the await.
				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <summary>
		/// Delete a Service Application version
		/// </summary>
		/// <remarks>
		/// You can only delete versions that are not used by an application currently running on the server.
		/// </remarks>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		public void DeleteVersion(MCode pXserviceapplication, MCode pXsaversion)
		{
			// Per the remarks above, the server decides whether a version in use may be deleted.
			// This call only sends the request.
			connection.SendDelete<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion });
		}

		/// <summary>
		/// Delete a Service Application version
		/// </summary>
		/// <remarks>
		/// You can only delete versions that are not used by an application currently running on the server.
		/// </remarks>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsaversion">Code of the selected service application version</param>
		public Task DeleteVersionAsync(MCode pXserviceapplication, MCode pXsaversion)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/version/code({xsaversion})" , new string[] { "xserviceapplication", "xsaversion" }, new IMessage[] { pXserviceapplication, pXsaversion });
		}

		#endregion

		#region MasterDataTable

		/// <summary>
		/// Search a list of Service Application Master Data Tables that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application master data table search criteria.</param>
		/// <returns>List of service application master data tables information matching the given criteria</returns>
		public IList<MXSAMasterDataTableInfo> SearchMasterDataTables(MCode pXserviceapplication, MXSAMasterDataTableSearchCriteria pCriteria)
		{
			// Master data table requests use the short "mdt" segment under the application path.
			return connection.SendGet<IList<MXSAMasterDataTableInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}
		
		/// <summary>
		/// Search a list of Service Application Master Data Tables that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application master data table search criteria.</param>
		/// <returns>List of service application master data tables information matching the given criteria</returns>
		public Task<IList<MXSAMasterDataTableInfo>> SearchMasterDataTablesAsync(MCode pXserviceapplication, MXSAMasterDataTableSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MXSAMasterDataTableInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Retrieve the number of master data tables corresponding to a criteria
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application master data table search criteria.</param>
		/// <returns>Number of master data tables matching the given criteria</returns>
		public MInteger CountMasterDataTables(MCode pXserviceapplication, MXSAMasterDataTableSearchCriteria pCriteria)
		{
			// Same path as SearchMasterDataTables, with "count" as the format.
			return connection.SendGet<MInteger>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Retrieve the number of master data tables corresponding to a criteria
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Service application master data table search criteria.</param>
		/// <returns>Number of master data tables matching the given criteria</returns>
		public Task<MInteger> CountMasterDataTablesAsync(MCode pXserviceapplication, MXSAMasterDataTableSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<MInteger>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
		}

		/// <summary>
		/// Create a new service application master data table
		/// </summary>
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application master data table data with file set to upload</param>
		/// <returns>Code of the created service application master data table</returns>
		public MCode CreateMasterDataTable(MCode pXserviceapplication, MXSAMasterDataTableCreateData pData)
		{
			// Multipart because the create data includes a file set, as with versions.
			return connection.SendPostMultipart<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Create a new service application master data table
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application master data table data with file set to upload</param>
		/// <returns>Code of the created service application master data table</returns>
		public Task<MCode> CreateMasterDataTableAsync(MCode pXserviceapplication, MXSAMasterDataTableCreateData pData)
		{
			return connection.SendPostMultipartAsync<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Get information about the Service Application master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <returns>Service Application master data table information</returns>
		public MXSAMasterDataTableInfo LoadMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			return connection.SendGet<MXSAMasterDataTableInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Get information about the Service Application master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <returns>Service Application master data table information</returns>
		public Task<MXSAMasterDataTableInfo> LoadMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			return connection.SendGetAsync<MXSAMasterDataTableInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Update a service application master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <param name="pData">The service application master data table data to update</param>
		public void UpdateMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable, MXSAMasterDataTableUpdateData pData)
		{
			// This update is a POST to the same path that LoadMasterDataTable reads with GET and
			// DeleteMasterDataTable removes with DELETE. Only the HTTP method tells them apart.
			connection.SendPost<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pData);
		}

		/// <summary>
		/// Update a service application master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <param name="pData">The service application master data table data to update</param>
		public Task UpdateMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable, MXSAMasterDataTableUpdateData pData)
		{
			return connection.SendPostAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pData);
		}

		/// <summary>
		/// Upload historical data into a service application master data table by using more specific options
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <param name="pData">The upload configuration and options data with file set to upload</param>
		public void AdvancedUploadMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable, MXSAMasterDataTableUploadData pData)
		{
			// The "/advanced" path takes a multipart body holding both the upload options and the
			// file. The plain upload below sends raw data to "/csv" instead.
			connection.SendPostMultipart<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/advanced" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pData);
		}

		/// <summary>
		/// Upload historical data into a service application master data table by using more specific options
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <param name="pData">The upload configuration and options data with file set to upload</param>
		public Task AdvancedUploadMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable, MXSAMasterDataTableUploadData pData)
		{
			return connection.SendPostMultipartAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/advanced" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pData);
		}

		/// <summary>
		/// Upload historical data into a service application master data table by sending the data directly
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to upload the data for</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to upload the data for</param>
		/// <param name="pDataToUpload">Data to upload</param>
		public void UploadMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable, BinaryData pDataToUpload)
		{
			// The data is sent as a PUT file body to "/csv", the same path DownloadMasterDataTable
			// reads from. The caller keeps ownership of pDataToUpload, and it is not disposed
			// here.
			connection.SendPutFile<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/csv", new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pDataToUpload);
		}

		/// <summary>
		/// Upload historical data into a service application master data table from an unmanaged file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to upload the data for</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to upload the data for</param>
		/// <param name="pFileToUpload">File to upload</param>
		public void UploadMasterDataTableFromFile(MCode pXserviceapplication, MCode pXsamasterdatatable, string pFileToUpload)
		{
			// Both checks run before the file is opened, so a missing name or file is reported
			// with a clear exception and no request is sent.
			if (string.IsNullOrWhiteSpace(pFileToUpload))
				throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

			if (!File.Exists(pFileToUpload))
				throw new FileNotFoundException("File to upload not found", pFileToUpload);

			// This wrapper creates the BinaryData, so it owns it and disposes it once the upload
			// call returns or throws.
			using (BinaryData bd = new BinaryData(pFileToUpload, false))
			{
				UploadMasterDataTable(pXserviceapplication, pXsamasterdatatable, bd);
			}
		}
		
		/// <summary>
		/// Upload historical data into a service application master data table by sending the data directly
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to upload the data for</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to upload the data for</param>
		/// <param name="pDataToUpload">Data to upload</param>
		public Task UploadMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable, BinaryData pDataToUpload)
		{
			// No disposal here. The caller's data must stay alive until the returned task
			// completes.
			return connection.SendPutFileAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/csv", new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, pDataToUpload);
		}

		/// <summary>
		/// Upload historical data into a service application master data table from an unmanaged file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to upload the data for</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to upload the data for</param>
		/// <param name="pFileToUpload">File to upload</param>
		public async Task UploadMasterDataTableFromFileAsync(MCode pXserviceapplication, MCode pXsamasterdatatable, string pFileToUpload)
		{
			if (string.IsNullOrWhiteSpace(pFileToUpload))
				throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

			if (!File.Exists(pFileToUpload))
				throw new FileNotFoundException("File to upload not found", pFileToUpload);

			// The await must stay inside the using block. Returning the task without awaiting
			// would dispose the file data while the upload may still be reading it.
			using (BinaryData bd = new BinaryData(pFileToUpload, false))
			{
				await UploadMasterDataTableAsync(pXserviceapplication, pXsamasterdatatable, bd);
			}
		}

		/// <summary>
		/// Download the service application master data table file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <returns>Service Application master data table file data</returns>
		public BinaryData DownloadMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			// Reads the table content from the same "/csv" path that the plain upload writes to.
			return connection.SendGet<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/csv" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Download the service application master data table file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to download</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to download</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the master data table data will be saved</param>
		public void DownloadMasterDataTableToFile(MCode pXserviceapplication, MCode pXsamasterdatatable, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// Same destination handling as DownloadVersionToFile. The data is disposed after the
			// copy or on failure.
			using (BinaryData filedata = DownloadMasterDataTable(pXserviceapplication, pXsamasterdatatable))
			{
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		/// <summary>
		/// Download the Service Application master data table file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pXsamasterdatatable">Code of the selected service application master data table</param>
		/// <returns>Service Application master data table file data</returns>
		public Task<BinaryData> DownloadMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			return connection.SendGetAsync<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})/csv" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Download the service application master data table file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application to download</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to download</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the master data table data will be saved</param>
		public async Task DownloadMasterDataTableToFileAsync(MCode pXserviceapplication, MCode pXsamasterdatatable, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// Awaited inside the using block so the data is disposed only after it has been
			// written to disk.
			using (BinaryData filedata = await DownloadMasterDataTableAsync(pXserviceapplication, pXsamasterdatatable))
			{
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <summary>
		/// Deletes a master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to delete</param>
		public void DeleteMasterDataTable(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			connection.SendDelete<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable });
		}

		/// <summary>
		/// Deletes a master data table
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application</param>
		/// <param name="pXsamasterdatatable">Code of the service application master data table to delete</param>
		public Task DeleteMasterDataTableAsync(MCode pXserviceapplication, MCode pXsamasterdatatable)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/code({xsamasterdatatable})" , new string[] { "xserviceapplication", "xsamasterdatatable" }, new IMessage[] { pXserviceapplication, pXsamasterdatatable });
		}

		#endregion

		#region MasterDataUploadConfig

		/// <summary>
		/// Create a new service application master data table upload configuration
		/// </summary>
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application master data table upload configuration</param>
		/// <returns>Code of the created upload configuration</returns>
		public MCode CreateMasterDataTableUploadConfig(MCode pXserviceapplication, MXSAMasterDataTableUploadConfig pData)
		{
			// Upload configurations hang off the "mdt/upload/config" collection of the
			// application, not off a single master data table.
			return connection.SendPost<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Create a new service application master data table upload configuration
		/// <remarks>
		/// Information related to the current user are automaticaly filled.
		/// </remarks>
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pData">The service application master data table upload configuration</param>
		/// <returns>Code of the created upload configuration</returns>
		public Task<MCode> CreateMasterDataTableUploadConfigAsync(MCode pXserviceapplication, MXSAMasterDataTableUploadConfig pData)
		{
			return connection.SendPostAsync<MCode>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, pData);
		}

		/// <summary>
		/// Get the service application master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pConfig">Code of the selected service application master data table upload configuration</param>
		/// <returns>Service Application master data table upload configuration</returns>
		public MXSAMasterDataTableUploadConfig LoadMasterDataTableUploadConfig(MCode pXserviceapplication, MCode pConfig)
		{
			// Here the placeholder is named "config", not after the type, and the names array must
			// use that exact spelling.
			return connection.SendGet<MXSAMasterDataTableUploadConfig>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Get the service application master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pConfig">Code of the selected service application master data table upload configuration</param>
		/// <returns>Service Application master data table upload configuration</returns>
		public Task<MXSAMasterDataTableUploadConfig> LoadMasterDataTableUploadConfigAsync(MCode pXserviceapplication, MCode pConfig)
		{
			return connection.SendGetAsync<MXSAMasterDataTableUploadConfig>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Update a service application master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pConfig">Code of the selected service application master data table upload configuration</param>
		/// <param name="pData">The service application master data table upload configuration</param>
		public void UpdateMasterDataTableUploadConfig(MCode pXserviceapplication, MCode pConfig, MXSAMasterDataTableUploadConfig pData)
		{
			// This update uses PUT with the full configuration object as the body, unlike the
			// POST-based updates elsewhere in this class.
			connection.SendPut<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig }, pData);
		}

		/// <summary>
		/// Update a service application master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pConfig">Code of the selected service application master data table upload configuration</param>
		/// <param name="pData">The service application master data table upload configuration</param>
		public Task UpdateMasterDataTableUploadConfigAsync(MCode pXserviceapplication, MCode pConfig, MXSAMasterDataTableUploadConfig pData)
		{
			return connection.SendPutAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig }, pData);
		}

		/// <summary>
		/// Deletes a master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application</param>
		/// <param name="pConfig">Code of the service application master data table upload configuration</param>
		public void DeleteMasterDataUploadConfig(MCode pXserviceapplication, MCode pConfig)
		{
			connection.SendDelete<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig });
		}

		/// <summary>
		/// Deletes a master data table upload configuration
		/// </summary>
		/// <param name="pXserviceapplication">Code of the service application</param>
		/// <param name="pConfig">Code of the service application master data table upload configuration</param>
		public Task DeleteMasterDataUploadConfigAsync(MCode pXserviceapplication, MCode pConfig)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config/code({config})" , new string[] { "xserviceapplication", "config" }, new IMessage[] { pXserviceapplication, pConfig });
		}
		
		/// <summary>
		/// Search a list of Service Application Master Data Tables upload configurations that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Upload configuration search criteria.</param>
		/// <returns>List of service application master data tables upload configurations information matching the given criteria</returns>
		public IList<MXSAMasterDataTableUploadConfig> SearchMasterDataUploadConfig(MCode pXserviceapplication, MXSAMasterDataTableUploadConfigSearchCriteria pCriteria)
		{
			// The search returns full configuration objects rather than a separate info type, with
			// "info" still sent as the format.
			return connection.SendGet<IList<MXSAMasterDataTableUploadConfig>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Search a list of Service Application Master Data Tables upload configurations that match the criteria.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pCriteria">Upload configuration search criteria.</param>
		/// <returns>List of service application master data tables upload configurations information matching the given criteria</returns>
		public Task<IList<MXSAMasterDataTableUploadConfig>> SearchMasterDataUploadConfigAsync(MCode pXserviceapplication, MXSAMasterDataTableUploadConfigSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MXSAMasterDataTableUploadConfig>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/upload/config" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
		}

		#endregion

		#region MDT Compilation

		/// <summary>
		/// Trigger compilation for masterdatatables.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <returns>True on success</returns>
		public MBool TriggerMasterDataCompilation(MCode pXserviceapplication)
		{
			// The body is null, and only the application code is needed. The MBool result is
			// returned as-is without being checked here.
			return connection.SendPost<MBool>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/compile" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}

		/// <summary>
		/// Trigger compilation for masterdatatables.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <returns>True on success</returns>
		public Task<MBool> TriggerMasterDataCompilationAsync(MCode pXserviceapplication)
		{
			return connection.SendPostAsync<MBool>("/database/code({database})/xserviceapplication/code({xserviceapplication})/mdt/compile" , new string[] { "xserviceapplication" }, new IMessage[] { pXserviceapplication }, null);
		}
		
		/// <summary>
		/// Returns a list of all the Compiled files
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled files folder</param>
		/// <returns>The list of all the Compiled files found at this path</returns>
		public IList<MXSACompiledFileInfo> ListCompiledFiles(MCode pXserviceapplication, MString pPath)
		{
			// The path value is an MString rather than an MCode, and its placeholder is written
			// with a leading asterisk. The same list/info/file prefixes are reused below for
			// listing, info and content.
			return connection.SendGet<IList<MXSACompiledFileInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/list/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Returns a list of all the Compiled files
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled files folder</param>
		/// <returns>The list of all the Compiled files found at this path</returns>
		public Task<IList<MXSACompiledFileInfo>> ListCompiledFilesAsync(MCode pXserviceapplication, MString pPath)
		{
			return connection.SendGetAsync<IList<MXSACompiledFileInfo>>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/list/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}
		
		/// <summary>
		/// Returns information about the Compiled file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <returns>The Compiled file information</returns>
		public MXSACompiledFileInfo LoadCompiledFile(MCode pXserviceapplication, MString pPath)
		{
			// Same path argument as ListCompiledFiles, but under "info", which returns details of
			// a single file.
			return connection.SendGet<MXSACompiledFileInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/info/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Returns information about the Compiled file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <returns>The Compiled file information</returns>
		public Task<MXSACompiledFileInfo> LoadCompiledFileAsync(MCode pXserviceapplication, MString pPath)
		{
			return connection.SendGetAsync<MXSACompiledFileInfo>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/info/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}
		
		/// <summary>
		/// Used to upload the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pDataToUpload">Data to upload</param>
		public void UploadCompiledFile(MCode pXserviceapplication, MString pPath, BinaryData pDataToUpload)
		{
			// Upload, download and delete of a compiled file all target the same "compiled/file"
			// path. Only the HTTP method differs, and PUT is used here.
			connection.SendPutFile<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}", new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath }, pDataToUpload);
		}

		/// <summary>
		/// Used to upload the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pFileToUpload">Path to an unmanaged file to upload.</param>
		public void UploadCompiledFileFromFile(MCode pXserviceapplication, MString pPath, string pFileToUpload)
		{
			if (string.IsNullOrWhiteSpace(pFileToUpload))
				throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

			if (!File.Exists(pFileToUpload))
				throw new FileNotFoundException("File to upload not found", pFileToUpload);

			// Owned and disposed here once the upload returns, as in
			// UploadMasterDataTableFromFile.
			using (BinaryData bd = new BinaryData(pFileToUpload, false))
			{
				UploadCompiledFile(pXserviceapplication, pPath, bd);
			}
		}
		
		/// <summary>
		/// Used to upload the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pDataToUpload">Data to upload</param>
		public Task UploadCompiledFileAsync(MCode pXserviceapplication, MString pPath, BinaryData pDataToUpload)
		{
			return connection.SendPutFileAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}", new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath }, pDataToUpload);
		}

		/// <summary>
		/// Used to upload the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pFileToUpload">Path to an unmanaged file to upload.</param>
		public async Task UploadCompiledFileFromFileAsync(MCode pXserviceapplication, MString pPath, string pFileToUpload)
		{
			if (string.IsNullOrWhiteSpace(pFileToUpload))
				throw new ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));

			if (!File.Exists(pFileToUpload))
				throw new FileNotFoundException("File to upload not found", pFileToUpload);

			// The await must stay inside the using block so the file data outlives the upload.
			using (BinaryData bd = new BinaryData(pFileToUpload, false))
			{
				await UploadCompiledFileAsync(pXserviceapplication, pPath, bd);
			}
		}

		/// <summary>
		/// Used to download the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <returns>The Compiled file content.</returns>
		public BinaryData DownloadCompiledFile(MCode pXserviceapplication, MString pPath)
		{
			// Reads from the same "compiled/file" path that UploadCompiledFile writes to. The
			// caller owns and must dispose the result.
			return connection.SendGet<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Used to download the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the Compiled file data will be saved.</param>
		public void DownloadCompiledFileToFile(MCode pXserviceapplication, MString pPath, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// Same destination rules as the other ...ToFile methods. A bare file name lands in the
			// current directory.
			using (BinaryData filedata = DownloadCompiledFile(pXserviceapplication, pPath))
			{
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		/// <summary>
		/// Used to download the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <returns>The Compiled file content.</returns>
		public Task<BinaryData> DownloadCompiledFileAsync(MCode pXserviceapplication, MString pPath)
		{
			return connection.SendGetAsync<BinaryData>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  }, new string[0], new IMessage[0]);
		}

		/// <summary>
		/// Used to download the content of a Compiled file.
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		/// <param name="pDestinationFile">Path to an unmanaged file where the Compiled file data will be saved.</param>
		public async Task DownloadCompiledFileToFileAsync(MCode pXserviceapplication, MString pPath, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));

			// Awaited inside the using block so disposal follows the copy.
			using (BinaryData filedata = await DownloadCompiledFileAsync(pXserviceapplication, pPath))
			{
				string folder = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(folder))
				{
					if (!Directory.Exists(folder))
						Directory.CreateDirectory(folder);
				}

				filedata.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		/// <summary>
		/// Delete a Compiled file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		public void DeleteCompiledFile(MCode pXserviceapplication, MString pPath)
		{
			// Removes the file at the same path used for upload and download. The {path} value is
			// passed as sent, with no client-side check.
			connection.SendDelete<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  });
		}

		/// <summary>
		/// Delete a Compiled file
		/// </summary>
		/// <param name="pXserviceapplication">Code of the selected service application</param>
		/// <param name="pPath">Path of the compiled file</param>
		public Task DeleteCompiledFileAsync(MCode pXserviceapplication, MString pPath)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/xserviceapplication/code({xserviceapplication})/compiled/file/{*path}" , new string[] { "xserviceapplication", "path" }, new IMessage[] { pXserviceapplication, pPath  });
		}

		#endregion
	}
}
