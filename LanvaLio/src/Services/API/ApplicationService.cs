using System;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Messages;
using LanvaLio.Connection;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
	/// <summary>
	/// Implementation of the <see cref="IApplicationService"/>
	/// </summary>
	internal sealed class ApplicationService : IApplicationService
	{
		/// <summary>
		/// Shared connection for all application calls. Its lifetime is owned by whoever supplies
		/// it, not by this class.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor of a <see cref="ApplicationService"/>
		/// </summary>
		/// <param name="pConnection">Connection to the server</param>
		public ApplicationService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ImportFromZip"/>
		/// </summary>
		public void ImportFromZip(MApplicationImport pOptions)
		{
			// Import is sent as multipart form data, not JSON, because the options carry the zip
			// content.
			connection.SendPostMultipart<object>(
				"/database/code({database})/application/import", // Url
				new string[0], // No extra parameters
				new IMessage[0],
				pOptions);
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ImportFromZipAsync"/>
		/// </summary>
		public Task ImportFromZipAsync(MApplicationImport pOptions)
		{
			// Asynchronous twin of ImportFromZip, using the same multipart route.
			return connection.SendPostMultipartAsync<object>(
				"/database/code({database})/application/import", // Url
				new string[0], // No extra parameters
				new IMessage[0],
				pOptions);
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ExportToZip"/>
		/// </summary>
		public BinaryData ExportToZip(MApplicationExportOptions pOptions)
		{
			// Export is a POST with the options as the body. The zip comes back as BinaryData,
			// which the caller must dispose.
			return connection.SendPost<BinaryData>(
				"/database/code({database})/application/export", // Url
				new string[0], // No extra parameters
				new IMessage[0],
				pOptions);
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ExportToZipToFile"/>
		/// </summary>
		public void ExportToZipToFile(MApplicationExportOptions pOptions, string pDestinationFile)
		{
			// Rejects a null, empty or blank path up front, before any request is made, so a bad
			// argument never starts a server export.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// The using block disposes the exported data even if creating the directory or writing
			// the file throws.
			using (BinaryData data = ExportToZip(pOptions))
			{
				// Make sure the destination directory exist
				string directoryName = Path.GetDirectoryName(pDestinationFile);
				// GetDirectoryName returns null or empty for a bare file name such as "app.zip".
				// In that case the file goes to the current directory and nothing needs to be
				// created.
				if (!string.IsNullOrWhiteSpace(directoryName)
					&& !Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}

				// Writes the exported zip to the given path.
				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ExportToZipAsync"/>
		/// </summary>
		public Task<BinaryData> ExportToZipAsync(MApplicationExportOptions pOptions)
		{
			return connection.SendPostAsync<BinaryData>(
				"/database/code({database})/application/export", // Url
				new string[0], // No extra parameters
				new IMessage[0],
				pOptions);
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.ExportToZipToFileAsync"/>
		/// </summary>
		public async Task ExportToZipToFileAsync(MApplicationExportOptions pOptions, string pDestinationFile)
		{
			// The same argument check as the synchronous version. It throws before the first
			// await, as part of running the async method.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}
			
			// The download is awaited before the directory is prepared, so a failed export leaves
			// no new directory behind.
			using (BinaryData data = await ExportToZipAsync(pOptions))
			{
				// Make sure the destination directory exist
				string directoryName = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(directoryName)
					&& !Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}

				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.GetStartupPage"/>
		/// </summary>
		public MString GetStartupPage()
		{
			// All four arrays are empty: the path needs only the {database} placeholder and no
			// query string is sent.
			return connection.SendGet<MString>(
				"/database/code({database})/application/startuppage", // Url
				new string[0], // No Extra parameters in url
				new IMessage[0], // No Extra parameters out of url
				new string[0], // No parameters in Querystring
				new IMessage[0]); // No parameters of out Querystring
		}

		/// <summary>
		/// Implementation of <see cref="IApplicationService.GetStartupPageAsync"/>
		/// </summary>
		public Task<MString> GetStartupPageAsync()
		{
			// Must mirror GetStartupPage.
			return connection.SendGetAsync<MString>(
				"/database/code({database})/application/startuppage", // Url
				new string[0], // No Extra parameters in url
				new IMessage[0], // No Extra parameters out of url
				new string[0], // No parameters in Querystring
				new IMessage[0]); // No parameters of out Querystring
		}
	}
}
