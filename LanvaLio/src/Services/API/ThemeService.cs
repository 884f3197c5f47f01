using System;
using System.IO;
using System.Threading.Tasks;
using System.Collections.Generic;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Thin wrapper over the theme endpoints. Every method comes as a sync and an async pair that
    /// build the same route and arguments, so a change to one must be mirrored in the other.
    /// </summary>
    internal sealed class ThemeService : IThemeService, IService
    {
				/// <summary>
				/// Supplied by the caller and never replaced. This class does no disposal, so the
				/// caller keeps ownership of the connection.
				/// </summary>
				private readonly IConnection connection;

				public ThemeService(IConnection pConnection)
				{
						connection = pConnection;
				}

				#region Get theme configuration

				/// <summary>
				/// Loads theme configuration
				/// </summary>
				/// <returns>Theme configuration</returns>
				public MDatabaseThemeConfiguration LoadThemeConfiguration()
				{
						// The {database} placeholder is not listed in the name arrays passed
						// below, so the connection has to fill it from its own current database.
						const string operation = "/database/code({database})/theme/configuration";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						// SendGet takes path names, path values, query names and query values. All
						// four are empty here because the route needs only the connection's
						// database.
						return connection.SendGet<MDatabaseThemeConfiguration>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Loads theme configuration
				/// </summary>
				/// <returns>Theme configuration</returns>
				public Task<MDatabaseThemeConfiguration> LoadThemeConfigurationAsync()
				{
						// Must stay identical to the route in LoadThemeConfiguration so both calls
						// reach the same resource.
						const string operation = "/database/code({database})/theme/configuration";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<MDatabaseThemeConfiguration>(operation, new string[0], queryParams, new string[0], bodyParams);
				}
				#endregion

				#region Update theme configuration

				/// <summary>
				/// Updates theme configuration
				/// </summary>
				/// <param name="pThemeConfiguration">theme configuration</param>
				public void SaveThemeConfiguration(MDatabaseThemeConfiguration pThemeConfiguration)
				{
						// Same route as the load methods. PUT replaces the configuration, so send
						// a fully populated object, usually one that was loaded first and then
						// edited.
						const string operation = "/database/code({database})/theme/configuration";
						var queryParams = new IMessage[0];
						// The response is read as object and discarded. Only a failure raised by
						// the connection tells the caller the save did not happen.
						connection.SendPut<object>(operation, new string[0], queryParams, pThemeConfiguration);
				}

				/// <summary>
				/// Updates theme configuration
				/// </summary>
				/// <param name="pThemeConfiguration">theme configuration</param>
				public Task SaveThemeConfigurationAsync(MDatabaseThemeConfiguration pThemeConfiguration)
				{
						const string operation = "/database/code({database})/theme/configuration";
						var queryParams = new IMessage[0];
						// The returned task is not awaited here, so connection errors surface only
						// when the caller awaits it.
						return connection.SendPutAsync<object>(operation, new string[0], queryParams, pThemeConfiguration);
				}
				#endregion

				#region Get the default logo used by the theme

				/// <summary>
				/// Retrieves default logo
				/// </summary>
				/// <returns>Default logo</returns>
				public BinaryData GetDefaultLogo()
				{
						// This route does not name a database beyond the connection's own. Use
						// GetDatabaseLogo to fetch a specific database's logo.
						const string operation = "/database/code({database})/theme/defaultlogo";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						// The result is disposable, as the using blocks in the ToFile variants
						// show. Callers of this method own it and must dispose it.
						return connection.SendGet<BinaryData>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Retrieves default logo to file
				/// </summary>
				/// <param name="pDestinationFile">File name (including optional directories) in which to write the data.</param>
				public void GetDefaultLogoToFile(string pDestinationFile)
				{
						// Rejected before any request is sent, so a bad path costs no network
						// round trip.
						if (string.IsNullOrWhiteSpace(pDestinationFile)) {
								throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
						}

						// The logo is downloaded before the directory is created. A failed
						// download therefore leaves no empty directories behind.
						using (var fileContent = GetDefaultLogo()) {
								// Make sure the directory to the destination file exists

								var parentDirectory = Path.GetDirectoryName(pDestinationFile);
								// GetDirectoryName yields an empty string for a bare file name
								// such as "logo.png". The check then skips creation and the file
								// is written relative to the working directory.
								if (!string.IsNullOrWhiteSpace(parentDirectory) && !Directory.Exists(parentDirectory)) {
										// CreateDirectory also builds any missing intermediate
										// folders, e.g. "a/b/c" from nothing.
										Directory.CreateDirectory(parentDirectory);
								}

								// Save the file

								fileContent.CopyToUnmanagedFile(pDestinationFile);
						}
				}

				/// <summary>
				/// Retrieves default logo
				/// </summary>
				/// <returns>Default logo</returns>
				public Task<BinaryData> GetDefaultLogoAsync()
				{
						const string operation = "/database/code({database})/theme/defaultlogo";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<BinaryData>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Retrieves default logo to file
				/// </summary>
				/// <param name="pDestinationFile">File name (including optional directories) in which to write the data.</param>
				public async Task GetDefaultLogoToFileAsync(string pDestinationFile)
				{
						if (string.IsNullOrWhiteSpace(pDestinationFile)) {
								throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
						}

						// Awaited inside the using, so the data is disposed only after the copy
						// has finished.
						using (var fileContent = await GetDefaultLogoAsync()) {
								// Make sure the directory to the destination file exists

								var parentDirectory = Path.GetDirectoryName(pDestinationFile);
								if (!string.IsNullOrWhiteSpace(parentDirectory) && !Directory.Exists(parentDirectory)) {
										Directory.CreateDirectory(parentDirectory);
								}

								// Save the file

								fileContent.CopyToUnmanagedFile(pDestinationFile);
						}
				}
				#endregion

				#region Get the logo used by the database

				/// <summary>
				/// Retrieves database logo
				/// </summary>
				/// <param name="pDatabase">Database</param>
				/// <returns>Database logo</returns>
				public BinaryData GetDatabaseLogo(MCode pDatabase)
				{
						// Unlike {database} in the other routes, here the placeholder is bound
						// explicitly to pDatabase by the "database" name below. Other databases
						// can be targeted without changing the connection.
						const string operation = "/database/code({database})/theme/databaselogo";
						var queryParams = new IMessage[] { pDatabase  };
						var bodyParams = new IMessage[0];
						// The path names and path values arrays are matched by position. Here
						// "database" pairs with pDatabase.
						return connection.SendGet<BinaryData>(operation, new [] { "database" }, queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Retrieves database logo to file
				/// </summary>
				/// <param name="pDatabase">Database</param>
				/// <param name="pDestinationFile">File name (including optional directories) in which to write the data.</param>
				public void GetDatabaseLogoToFile(MCode pDatabase, string pDestinationFile)
				{
						if (string.IsNullOrWhiteSpace(pDestinationFile)) {
								throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
						}

						// The download runs before the directory step, so a missing database fails
						// without touching the file system.
						using (var fileContent = GetDatabaseLogo(pDatabase)) {
								// Make sure the directory to the destination file exists

								var parentDirectory = Path.GetDirectoryName(pDestinationFile);
								if (!string.IsNullOrWhiteSpace(parentDirectory) && !Directory.Exists(parentDirectory)) {
										Directory.CreateDirectory(parentDirectory);
								}

								// Save the file

								fileContent.CopyToUnmanagedFile(pDestinationFile);
						}
				}

				/// <summary>
				/// Retrieves database logo
				/// </summary>
				/// <param name="pDatabase">Database</param>
				/// <returns>Database logo</returns>
				public Task<BinaryData> GetDatabaseLogoAsync(MCode pDatabase)
				{
						const string operation = "/database/code({database})/theme/databaselogo";
						var queryParams = new IMessage[] { pDatabase  };
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<BinaryData>(operation, new [] { "database" }, queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Retrieves database logo to file
				/// </summary>
				/// <param name="pDatabase">Database</param>
				/// <param name="pDestinationFile">File name (including optional directories) in which to write the data.</param>
				public async Task GetDatabaseLogoToFileAsync(MCode pDatabase, string pDestinationFile)
				{
						// The same validation as the synchronous variant. It runs on the caller's
						// thread before the first await.
						if (string.IsNullOrWhiteSpace(pDestinationFile)) {
								throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
						}

						using (var fileContent = await GetDatabaseLogoAsync(pDatabase)) {
								// Make sure the directory to the destination file exists

								var parentDirectory = Path.GetDirectoryName(pDestinationFile);
								if (!string.IsNullOrWhiteSpace(parentDirectory) && !Directory.Exists(parentDirectory)) {
										Directory.CreateDirectory(parentDirectory);
								}

								// Save the file

								fileContent.CopyToUnmanagedFile(pDestinationFile);
						}
				}
				#endregion

				#region List available themes

				/// <summary>
				/// Lists available themes on server
				/// </summary>
				/// <returns>List of available themes</returns>
				public IList<MString> ListAvailableThemes()
				{
						// Returns theme names only as MString values, with no configuration
						// attached.
						const string operation = "/database/code({database})/theme/theme";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGet<IList<MString>>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Lists available themes on server
				/// </summary>
				/// <returns>List of available themes</returns>
				public Task<IList<MString>> ListAvailableThemesAsync()
				{
						const string operation = "/database/code({database})/theme/theme";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<IList<MString>>(operation, new string[0], queryParams, new string[0], bodyParams);
				}
				#endregion

				#region List available icon sets

				/// <summary>
				/// Lists available icon sets on server
				/// </summary>
				/// <returns>List of available icon sets</returns>
				public IList<MString> ListAvailableIconSets()
				{
						// Same shape as the theme listing, but the route ends in iconset instead
						// of theme.
						const string operation = "/database/code({database})/theme/iconset";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGet<IList<MString>>(operation, new string[0], queryParams, new string[0], bodyParams);
				}

				/// <summary>
				/// Lists available icon sets on server
				/// </summary>
				/// <returns>List of available icon sets</returns>
				public Task<IList<MString>> ListAvailableIconSetsAsync()
				{
						const string operation = "/database/code({database})/theme/iconset";
						var queryParams = new IMessage[0];
						var bodyParams = new IMessage[0];
						return connection.SendGetAsync<IList<MString>>(operation, new string[0], queryParams, new string[0], bodyParams);
				}
				#endregion

    }
}
