using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IBraleLinMasterDataService" />
    internal sealed class BraleLinMasterDataService : IBraleLinMasterDataService
    {
        /// <summary>
        /// Master data requests share the same connection-driven routing as the invoice service,
        /// with {database} filled in by the connection.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="BraleLinMasterDataService" /> class.
        /// </summary>
        /// <param name="pConnection">Connection to Pulse</param>
        public BraleLinMasterDataService(IConnection pConnection)
        {
            // The connection is stored without a null check; a null value fails only when a method
            // first uses it.
            this.connection = pConnection;
        }

        /// <summary>
        /// Upload BraleLin masterdata table
        /// </summary>
        /// <param name="pData">Table upload data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void UploadMasterDataTable(MBraleLinMasterDataTableUploadData pData)
        {
            // Table uploads go as multipart POST because the upload data carries the table
            // content; nothing comes back, hence the object result type.
            connection.SendPostMultipart<object>($"/database/code({{database}})/bralelinmasterdata/table", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Upload BraleLin masterdata table
        /// </summary>
        /// <param name="pData">Table upload data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task UploadMasterDataTableAsync(MBraleLinMasterDataTableUploadData pData)
        {
            return connection.SendPostMultipartAsync<object>($"/database/code({{database}})/bralelinmasterdata/table", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Get available columns for creditor table
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public IList<MString> GetCreditorTableColumns()
        {
            // The creditor and tabledata column lists differ only in one route segment; each
            // returns the column names the server accepts for that table.
            return connection.SendGet<IList<MString>>($"/database/code({{database}})/bralelinmasterdata/table/creditor/columns", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get available columns for creditor table
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<IList<MString>> GetCreditorTableColumnsAsync()
        {
            return connection.SendGetAsync<IList<MString>>($"/database/code({{database}})/bralelinmasterdata/table/creditor/columns", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get available columns for tabledata table
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public IList<MString> GetTableDataTableColumns()
        {
            return connection.SendGet<IList<MString>>($"/database/code({{database}})/bralelinmasterdata/table/tabledata/columns", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Get available columns for tabledata table
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<IList<MString>> GetTableDataTableColumnsAsync()
        {
            return connection.SendGetAsync<IList<MString>>($"/database/code({{database}})/bralelinmasterdata/table/tabledata/columns", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load masterdata settings
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MBraleLinMasterDataSettings LoadMasterDataSettings()
        {
            // Settings are loaded with GET and saved with PUT on the same route, so a load, change
            // and save round trip replaces the stored settings as a whole.
            return connection.SendGet<MBraleLinMasterDataSettings>($"/database/code({{database}})/bralelinmasterdata/settings", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load masterdata settings
        /// </summary>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MBraleLinMasterDataSettings> LoadMasterDataSettingsAsync()
        {
            return connection.SendGetAsync<MBraleLinMasterDataSettings>($"/database/code({{database}})/bralelinmasterdata/settings", new string[] { }, new IMessage[] { }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Save masterdata settings
        /// </summary>
        /// <param name="pMasterDataSettings">Masterdata settings</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void SaveMasterDataSettings(MBraleLinMasterDataSettings pMasterDataSettings)
        {
            // The settings travel in the body; the route has no placeholder besides {database}.
            connection.SendPut<object>($"/database/code({{database}})/bralelinmasterdata/settings", new string[] { }, new IMessage[] { }, pMasterDataSettings);
        }

        /// <summary>
        /// Save masterdata settings
        /// </summary>
        /// <param name="pMasterDataSettings">Masterdata settings</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task SaveMasterDataSettingsAsync(MBraleLinMasterDataSettings pMasterDataSettings)
        {
            return connection.SendPutAsync<object>($"/database/code({{database}})/bralelinmasterdata/settings", new string[] { }, new IMessage[] { }, pMasterDataSettings);
        }

        /// <summary>
        /// Create new upload config
        /// </summary>
        /// <param name="pData">Upload config data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MCode CreateUploadConfig(MBraleLinMasterDataTableUploadConfig pData)
        {
            // Creating a config posts to the collection route and returns the code of the new
            // config, which the load, update and delete calls then take as {config}.
            return connection.SendPost<MCode>($"/database/code({{database}})/bralelinmasterdata/table/upload/config", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Create new upload config
        /// </summary>
        /// <param name="pData">Upload config data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MCode> CreateUploadConfigAsync(MBraleLinMasterDataTableUploadConfig pData)
        {
            return connection.SendPostAsync<MCode>($"/database/code({{database}})/bralelinmasterdata/table/upload/config", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Load upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MBraleLinMasterDataTableUploadConfig LoadUploadConfig(MCode pConfig)
        {
            return connection.SendGet<MBraleLinMasterDataTableUploadConfig>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MBraleLinMasterDataTableUploadConfig> LoadUploadConfigAsync(MCode pConfig)
        {
            return connection.SendGetAsync<MBraleLinMasterDataTableUploadConfig>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Update upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <param name="pData">Upload config data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void UpdateUploadConfig(MCode pConfig, MBraleLinMasterDataTableUploadConfig pData)
        {
            // Update replaces the config named in the route with the body data; the code and the
            // data are passed separately, so the route code decides which config changes.
            connection.SendPut<object>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig }, pData);
        }

        /// <summary>
        /// Update upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <param name="pData">Upload config data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task UpdateUploadConfigAsync(MCode pConfig, MBraleLinMasterDataTableUploadConfig pData)
        {
            return connection.SendPutAsync<object>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig }, pData);
        }

        /// <summary>
        /// Delete upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void DeleteUploadConfig(MCode pConfig)
        {
            // Delete sends no body; only the config code in the route picks the entry.
            this.connection.SendDelete<object>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig });
        }

        /// <summary>
        /// Delete upload config
        /// </summary>
        /// <param name="pConfig">Upload config</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task DeleteUploadConfigAsync(MCode pConfig)
        {
            return this.connection.SendDeleteAsync<object>($"/database/code({{database}})/bralelinmasterdata/table/upload/config/code({{config}})", new string[] { "config" }, new IMessage[] { pConfig });
        }

        /// <summary>
        /// Search BraleLin MasterData upload configs
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public IList<MBraleLinMasterDataTableUploadConfig> SearchMasterDataUploadConfig(MBraleLinMasterDataTableUploadConfigSearchCriteria pCriteria)
        {
            // Searching configs uses the "format"="info" query value like invoice search, with the
            // criteria as a second query parameter on the collection route.
            return connection.SendGet<IList<MBraleLinMasterDataTableUploadConfig>>($"/database/code({{database}})/bralelinmasterdata/table/upload/config", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Search BraleLin MasterData upload configs
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<IList<MBraleLinMasterDataTableUploadConfig>> SearchMasterDataUploadConfigAsync(MBraleLinMasterDataTableUploadConfigSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MBraleLinMasterDataTableUploadConfig>>($"/database/code({{database}})/bralelinmasterdata/table/upload/config", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }
    }
}
