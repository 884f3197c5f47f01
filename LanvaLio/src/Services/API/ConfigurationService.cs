/*
 * Reads and writes the per-database configuration sections through the shared IConnection, one
 * route under /database/code({database})/configuration per section. Each section has a Load that
 * sends GET and a Save that sends the same type back as a PUT body, each in blocking and Async
 * form; the mail-out section also has a Clear that sends DELETE. The remote scan applet section
 * moves raw BinaryData instead of a message, with helpers that check a local path and then
 * download to or upload from a file, disposing the BinaryData when done. Extension settings add a
 * code({extensioncode}) segment so each extension code has its own route.
 */
using System;
using System.IO;

using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Holds no state besides the connection; Load and Save of a section must keep the same route
    /// string, or a saved value would not be read back.
    /// </summary>
    internal sealed class ConfigurationService : IConfigurationService
    {
        /// <summary>
        /// Set once in the constructor and shared by every section; not checked for null here, so a
        /// null connection fails only at the first request.
        /// </summary>
        private readonly IConnection connection;

        public ConfigurationService(IConnection pConnection)
        {
            this.connection = pConnection;
        }

        // Tasks
        public MDatabaseTasksOptions LoadTasksConfiguration()
        {
            // No path or query parameters are passed; {database} stays in the route and is not
            // supplied by this class.
            return this.connection.SendGet<MDatabaseTasksOptions>("/database/code({database})/configuration/task", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseTasksOptions> LoadTasksConfigurationAsync()
        {
            // Returns the connection's Task directly instead of awaiting it, so the result and any
            // fault come straight from that Task with no extra state machine.
            return this.connection.SendGetAsync<MDatabaseTasksOptions>("/database/code({database})/configuration/task", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveTasksConfiguration(MDatabaseTasksOptions pTaskConfiguration)
        {
            // Sends the whole options object as the PUT body; the response is typed as object and
            // dropped, so failure reaches the caller only as an exception from the connection.
            this.connection.SendPut<object>("/database/code({database})/configuration/task", new string[0], new IMessage[0], pTaskConfiguration);
        }

        public Task SaveTasksConfigurationAsync(MDatabaseTasksOptions pTaskConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/task", new string[0], new IMessage[0], pTaskConfiguration);
        }

        // ScanApplet
        public MDatabaseScanAppletOptions LoadScanAppletConfiguration()
        {
            // The route segment is scanapplication while the methods and type say ScanApplet; the
            // string is what reaches the server, so it must stay in step with the Save methods
            // below.
            return this.connection.SendGet<MDatabaseScanAppletOptions>("/database/code({database})/configuration/scanapplication", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseScanAppletOptions> LoadScanAppletConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseScanAppletOptions>("/database/code({database})/configuration/scanapplication", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveScanAppletConfiguration(MDatabaseScanAppletOptions pScanAppletConfiguration)
        {
            // Same scanapplication route as the Load methods, so a Save followed by a Load targets
            // the same section.
            this.connection.SendPut<object>("/database/code({database})/configuration/scanapplication", new string[0], new IMessage[0], pScanAppletConfiguration);
        }

        public Task SaveScanAppletConfigurationAsync(MDatabaseScanAppletOptions pScanAppletConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/scanapplication", new string[0], new IMessage[0], pScanAppletConfiguration);
        }

        // MailOut
        public MDatabaseMailOutOptions LoadMailOutConfiguration()
        {
            // Reads the mailout section; this is the one section whose route also accepts the
            // DELETE used by the Clear methods.
            return this.connection.SendGet<MDatabaseMailOutOptions>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseMailOutOptions> LoadMailOutConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseMailOutOptions>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveMailOutConfiguration(MDatabaseMailOutOptions pMailOutConfiguration)
        {
            // PUT to the same mailout route that Load reads and Clear deletes.
            this.connection.SendPut<object>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0], pMailOutConfiguration);
        }

        public Task SaveMailOutConfigurationAsync(MDatabaseMailOutOptions pMailOutConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0], pMailOutConfiguration);
        }

        public void ClearMailOutConfiguration()
        {
            // Sends DELETE with no body to the mailout route; unlike Save it passes no options
            // object, and the object result is discarded.
            this.connection.SendDelete<object>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0]);
        }

        public Task ClearMailOutConfigurationAsync()
        {
            return this.connection.SendDeleteAsync<object>("/database/code({database})/configuration/mailout", new string[0], new IMessage[0]);
        }

        // Office Integration
        public MDatabaseOfficeIntegrationOptions LoadOfficeIntegrationConfiguration()
        {
            // Route segment officeintegration; same GET pattern with empty path and query arrays.
            return this.connection.SendGet<MDatabaseOfficeIntegrationOptions>("/database/code({database})/configuration/officeintegration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseOfficeIntegrationOptions> LoadOfficeIntegrationConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseOfficeIntegrationOptions>("/database/code({database})/configuration/officeintegration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveOfficeIntegrationConfiguration(MDatabaseOfficeIntegrationOptions pOfficeIntegrationConfiguration)
        {
            // Writes the office integration options back to the same route Load reads.
            this.connection.SendPut<object>("/database/code({database})/configuration/officeintegration", new string[0], new IMessage[0], pOfficeIntegrationConfiguration);
        }

        public Task SaveOfficeIntegrationConfigurationAsync(MDatabaseOfficeIntegrationOptions pOfficeIntegrationConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/officeintegration", new string[0], new IMessage[0], pOfficeIntegrationConfiguration);
        }

        // QuickSearch
        public MDatabaseQuickSearchOptions LoadQuickSearchConfiguration()
        {
            // Route segment quicksearch; no criteria or query values are sent, the whole section
            // is read.
            return this.connection.SendGet<MDatabaseQuickSearchOptions>("/database/code({database})/configuration/quicksearch", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseQuickSearchOptions> LoadQuickSearchConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseQuickSearchOptions>("/database/code({database})/configuration/quicksearch", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveQuickSearchConfiguration(MDatabaseQuickSearchOptions pQuickSearchConfiguration)
        {
            // PUT of the full quick search options to the quicksearch route.
            this.connection.SendPut<object>("/database/code({database})/configuration/quicksearch", new string[0], new IMessage[0], pQuickSearchConfiguration);
        }

        public Task SaveQuickSearchConfigurationAsync(MDatabaseQuickSearchOptions pQuickSearchConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/quicksearch", new string[0], new IMessage[0], pQuickSearchConfiguration);
        }

        // LabelSearch
        public MDatabaseLabelSearchOptions LoadLabelSearchConfiguration()
        {
            // Route segment labelsearch, read as a whole with no parameters.
            return this.connection.SendGet<MDatabaseLabelSearchOptions>("/database/code({database})/configuration/labelsearch", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseLabelSearchOptions> LoadLabelSearchConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseLabelSearchOptions>("/database/code({database})/configuration/labelsearch", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveLabelSearchConfiguration(MDatabaseLabelSearchOptions pLabelSearchConfiguration)
        {
            // PUT of the full label search options to the labelsearch route.
            this.connection.SendPut<object>("/database/code({database})/configuration/labelsearch", new string[0], new IMessage[0], pLabelSearchConfiguration);
        }

        public Task SaveLabelSearchConfigurationAsync(MDatabaseLabelSearchOptions pLabelSearchConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/labelsearch", new string[0], new IMessage[0], pLabelSearchConfiguration);
        }

        // Viewer
        public MDatabaseViewerOptions LoadViewerConfiguration()
        {
            // Route segment viewer; the Async twin below uses the identical string.
            return this.connection.SendGet<MDatabaseViewerOptions>("/database/code({database})/configuration/viewer", new string[0], new IMessage[0], new string[0], new IMessage[0]);

        }

        public Task<MDatabaseViewerOptions> LoadViewerConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseViewerOptions>("/database/code({database})/configuration/viewer", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveViewerConfiguration(MDatabaseViewerOptions pViewerConfiguration)
        {
            // PUT of the viewer options to the viewer route.
            this.connection.SendPut<object>("/database/code({database})/configuration/viewer", new string[0], new IMessage[0], pViewerConfiguration);
        }

        public Task SaveViewerConfigurationAsync(MDatabaseViewerOptions pViewerConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/viewer", new string[0], new IMessage[0], pViewerConfiguration);
        }

        // WelcomePage
        public MDatabaseWelcomePageConfiguration LoadWelcomePageConfiguration()
        {
            // Route segment welcomepage; the type is a Configuration rather than an Options
            // message, but the call pattern matches the other sections.
            return this.connection.SendGet<MDatabaseWelcomePageConfiguration>("/database/code({database})/configuration/welcomepage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseWelcomePageConfiguration> LoadWelcomePageConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseWelcomePageConfiguration>("/database/code({database})/configuration/welcomepage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveWelcomePageConfiguration(MDatabaseWelcomePageConfiguration pWelcomePageConfiguration)
        {
            // PUT of the welcome page configuration to the welcomepage route.
            this.connection.SendPut<object>("/database/code({database})/configuration/welcomepage", new string[0], new IMessage[0], pWelcomePageConfiguration);
        }

        public Task SaveWelcomePageConfigurationAsync(MDatabaseWelcomePageConfiguration pWelcomePageConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/welcomepage", new string[0], new IMessage[0], pWelcomePageConfiguration);
        }

        // DashboardPage
        public MDatabaseDashboardConfiguration LoadDashboardPageConfiguration()
        {
            // Route segment dashboardpage; the Save methods below use the same segment even though
            // their names drop the word Page.
            return this.connection.SendGet<MDatabaseDashboardConfiguration>("/database/code({database})/configuration/dashboardpage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseDashboardConfiguration> LoadDashboardPageConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseDashboardConfiguration>("/database/code({database})/configuration/dashboardpage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveDashboardConfiguration(MDatabaseDashboardConfiguration pDashbaordPageConfiguration)
        {
            // Writes to dashboardpage, the route the Load methods read, so the two names form one
            // pair.
            this.connection.SendPut<object>("/database/code({database})/configuration/dashboardpage", new string[0], new IMessage[0], pDashbaordPageConfiguration);
        }

        public Task SaveDashboardConfigurationAsync(MDatabaseDashboardConfiguration pDashbaordPageConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/dashboardpage", new string[0], new IMessage[0], pDashbaordPageConfiguration);
        }

        //Startup Page Configuration
        public MDatabaseStartupPageOptions LoadStartupPageConfiguration()
        {
            // Route segment startuppage, read with no parameters.
            return this.connection.SendGet<MDatabaseStartupPageOptions>("/database/code({database})/configuration/startuppage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseStartupPageOptions> LoadStartupPageConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseStartupPageOptions>("/database/code({database})/configuration/startuppage", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveStartupPageConfiguration(MDatabaseStartupPageOptions pStartupPageConfiguration)
        {
            // PUT of the startup page options to the startuppage route.
            this.connection.SendPut<object>("/database/code({database})/configuration/startuppage", new string[0], new IMessage[0], pStartupPageConfiguration);
        }

        public Task SaveStartupPageConfigurationAsync(MDatabaseStartupPageOptions pStartupPageConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/startuppage", new string[0], new IMessage[0], pStartupPageConfiguration);
        }

        // RemoteScanApplet
        public BinaryData LoadRemoteScanAppletConfiguration()
        {
            // Unlike the other sections the response is read as BinaryData, not a message type;
            // the returned object is IDisposable, and the ToFile helpers below wrap it in using.
            return this.connection.SendGet<BinaryData>("/database/code({database})/configuration/remotescanapplication", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void LoadRemoteScanAppletConfigurationToFile(string pDestinationFile)
        {
            // Checked before any request, so a null, empty or whitespace-only path never triggers
            // a download.
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // The using disposes the downloaded data after the copy, and also when directory
            // creation or the copy throws.
            using (BinaryData lDownloadedFile = this.LoadRemoteScanAppletConfiguration())
            {
                // For C:\out\cfg.bin this yields C:\out, which is created with any missing
                // parents; a bare name such as cfg.bin yields an empty string, so the check skips
                // creation and the file goes to the current directory.
                String lStorageDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(lStorageDirectory) && !Directory.Exists(lStorageDirectory))
                    Directory.CreateDirectory(lStorageDirectory);

                // Must run after the directory step, since the target folder has to exist before
                // the bytes are written.
                lDownloadedFile.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        public Task<BinaryData> LoadRemoteScanAppletConfigurationAsync()
        {
            // Async form of the BinaryData download; the caller owns the returned data once the
            // Task completes.
            return this.connection.SendGetAsync<BinaryData>("/database/code({database})/configuration/remotescanapplication", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        /// <summary>
        /// Because the method is async, the ArgumentException below is stored on the returned Task
        /// rather than thrown at the call.
        /// </summary>
        public async Task LoadRemoteScanAppletConfigurationToFileAsync(String pDestinationFile)
        {
            if (String.IsNullOrWhiteSpace(pDestinationFile))
                throw new ArgumentException("Destination file name is null or empty", "pDestinationFile");

            // The await sits inside the using, so the data is disposed only after the copy; the
            // directory work and the copy themselves run synchronously.
            using (BinaryData lDownloadedFile = await this.LoadRemoteScanAppletConfigurationAsync())
            {
                // Same empty-directory rule as the blocking version: a bare file name skips folder
                // creation.
                String lStorageDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!String.IsNullOrWhiteSpace(lStorageDirectory) && !Directory.Exists(lStorageDirectory))
                    Directory.CreateDirectory(lStorageDirectory);

                lDownloadedFile.CopyToUnmanagedFile(pDestinationFile);
            }
        }


        public void SaveRemoteScanAppletConfiguration(BinaryData pDataToUpload)
        {
            // Uploads raw bytes through SendPutFile instead of a message body, to the same
            // remotescanapplication route that Load reads.
            this.connection.SendPutFile<object>("/database/code({database})/configuration/remotescanapplication", new string[0], new IMessage[0], pDataToUpload);
        }

        public void SaveRemoteScanAppletConfigurationFromFile(String pFileToUpload)
        {
            // Both checks run before any BinaryData is built, giving an ArgumentException for a
            // blank name and a FileNotFoundException for a missing file.
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", "pFileToUpload");
            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            // The second constructor argument is passed as false; the BinaryData is disposed as
            // soon as the blocking upload returns.
            using (BinaryData lFile = new BinaryData(pFileToUpload, false))
                this.SaveRemoteScanAppletConfiguration(lFile);
        }


        public Task SaveRemoteScanAppletConfigurationAsync(BinaryData pDataToUpload)
        {
            // Returns the connection's Task directly; the caller must keep pDataToUpload alive
            // until that Task completes.
            return this.connection.SendPutFileAsync<object>("/database/code({database})/configuration/remotescanapplication", new string[0], new IMessage[0], pDataToUpload);
        }

        /// <summary>
        /// Being async, both validation exceptions below land on the returned Task instead of being
        /// thrown synchronously.
        /// </summary>
        public async Task SaveRemoteScanAppletConfigurationFromFileAsync(String pFileToUpload)
        {
            if (String.IsNullOrWhiteSpace(pFileToUpload))
                throw new ArgumentException("File name to upload is null or empty", "pFileToUpload");
            if (!File.Exists(pFileToUpload))
                throw new FileNotFoundException("File to upload not found", pFileToUpload);

            // Awaiting inside the using keeps the BinaryData alive until the upload finishes;
            // returning the Task without await would let the using dispose it while the request
            // may still be running.
            using (BinaryData bd = new BinaryData(pFileToUpload, false))
                await this.SaveRemoteScanAppletConfigurationAsync(bd);

        }

        // Signature
        public MDatabaseSignatureOptions LoadSignatureConfiguration()
        {
            // Route segment signature, read as a whole with no parameters.
            return this.connection.SendGet<MDatabaseSignatureOptions>("/database/code({database})/configuration/signature", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseSignatureOptions> LoadSignatureConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseSignatureOptions>("/database/code({database})/configuration/signature", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveSignatureConfiguration(MDatabaseSignatureOptions pSignatureConfiguration)
        {
            // PUT of the signature options to the signature route.
            this.connection.SendPut<object>("/database/code({database})/configuration/signature", new string[0], new IMessage[0], pSignatureConfiguration);
        }

        public Task SaveSignatureConfigurationAsync(MDatabaseSignatureOptions pSignatureConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/signature", new string[0], new IMessage[0], pSignatureConfiguration);
        }

        // Scan
        public MDatabaseScanOptions LoadScanConfiguration()
        {
            // Route segment scan, distinct from scanapplication used by the scan applet methods
            // above.
            return this.connection.SendGet<MDatabaseScanOptions>("/database/code({database})/configuration/scan", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseScanOptions> LoadScanConfigurationAsync()
        {
            return this.connection.SendGetAsync<MDatabaseScanOptions>("/database/code({database})/configuration/scan", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveScanConfiguration(MDatabaseScanOptions pScanConfiguration)
        {
            // PUT of the scan options to the scan route, not to scanapplication.
            this.connection.SendPut<object>("/database/code({database})/configuration/scan", new string[0], new IMessage[0], pScanConfiguration);
        }

        public Task SaveScanConfigurationAsync(MDatabaseScanOptions pScanConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/scan", new string[0], new IMessage[0], pScanConfiguration);
        }

        // LDAP User License Mapping
        public MLDAPUserLicenseTypeConfiguration LoadLDAPUserLicenseConfiguration()
        {
            // Route segment ldaplicensemapping; the message type is
            // MLDAPUserLicenseTypeConfiguration rather than an Options type.
            return this.connection.SendGet<MLDAPUserLicenseTypeConfiguration>("/database/code({database})/configuration/ldaplicensemapping", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MLDAPUserLicenseTypeConfiguration> LoadLDAPUserLicenseConfigurationAsync()
        {
            return this.connection.SendGetAsync<MLDAPUserLicenseTypeConfiguration>("/database/code({database})/configuration/ldaplicensemapping", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveLDAPUserLicenseConfiguration(MLDAPUserLicenseTypeConfiguration pLdapUserConfiguration)
        {
            // PUT of the license mapping to the ldaplicensemapping route.
            this.connection.SendPut<object>("/database/code({database})/configuration/ldaplicensemapping", new string[0], new IMessage[0], pLdapUserConfiguration);
        }

        public Task SaveLDAPUserLicenseConfigurationAsync(MLDAPUserLicenseTypeConfiguration pLdapUserConfiguration)
        {
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/ldaplicensemapping", new string[0], new IMessage[0], pLdapUserConfiguration);
        }

        // Extension

        public MExtensionConfiguration LoadExtensionConfiguration(MCode pExtensioncode)
        {
            // pExtensioncode fills {extensioncode} through the parallel name and value arrays, so
            // each extension code reads its own settings; no query parameters are sent.
            return this.connection.SendGet<MExtensionConfiguration>("/database/code({database})/configuration/extension/code({extensioncode})", new String[] { "extensioncode" }, new IMessage[] { pExtensioncode }, new String[0], new IMessage[0]);
        }

        public Task<MExtensionConfiguration> LoadExtensionConfigurationAsync(MCode pExtensioncode)
        {
            return this.connection.SendGetAsync<MExtensionConfiguration>("/database/code({database})/configuration/extension/code({extensioncode})", new String[] { "extensioncode" }, new IMessage[] { pExtensioncode }, new String[0], new IMessage[0]);
        }

        public void SaveExtensionConfiguration(MCode pExtensioncode, MExtensionConfiguration pExtensionConfiguration)
        {
            // Uses the same per-code route as Load, so saving under a different code writes to
            // that code's settings instead.
            this.connection.SendPut<object>("/database/code({database})/configuration/extension/code({extensioncode})", new String[] { "extensioncode" }, new IMessage[] { pExtensioncode }, pExtensionConfiguration);
        }

        public Task SaveExtensionConfigurationAsync(MCode pExtensioncode, MExtensionConfiguration pExtensionConfiguration)
        {
            // Async twin with the identical route and arrays; the object result is dropped,
            // leaving only completion or fault.
            return this.connection.SendPutAsync<object>("/database/code({database})/configuration/extension/code({extensioncode})", new String[] { "extensioncode" }, new IMessage[] { pExtensioncode }, pExtensionConfiguration);
        }
    }
}
