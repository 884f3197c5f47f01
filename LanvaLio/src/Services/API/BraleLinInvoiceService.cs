using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
    /// <inheritdoc cref="IBraleLinInvoiceService" />
    internal sealed class BraleLinInvoiceService : IBraleLinInvoiceService
    {
        /// <summary>
        /// Every request goes through this shared connection, so the service holds no state of its
        /// own and the sync and async variants of each call behave alike.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// Initializes a new instance of the <see cref="BraleLinInvoiceService" /> class.
        /// </summary>
        /// <param name="pConnection">Connection to Pulse</param>
        public BraleLinInvoiceService(IConnection pConnection)
        {
            // The connection is stored as given, with no null check here, so a null connection
            // only fails on the first request.
            this.connection = pConnection;
        }

        /// <summary>
        /// Process an BraleLin invoice
        /// </summary>
        /// <param name="pData">Invoice data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MCode Process(MBraleLinInvoiceCreateData pData)
        {
            // The route uses doubled braces so the interpolated string keeps a literal {database}
            // placeholder; the connection fills it, while {invoice}-style placeholders are filled
            // from the name and value arrays passed alongside.
            return connection.SendPostMultipart<MCode>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Process an BraleLin invoice
        /// </summary>
        /// <param name="pData">Invoice data</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MCode> ProcessAsync(MBraleLinInvoiceCreateData pData)
        {
            return connection.SendPostMultipartAsync<MCode>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, pData);
        }

        /// <summary>
        /// Count BraleLin invoices matching search criteria
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MInteger Count(MBraleLinInvoiceSearchCriteria pCriteria)
        {
            // Count and Search hit the same route; only the "format" query value differs ("count"
            // here, "info" in Search), so the server decides the result shape from it.
            return connection.SendGet<MInteger>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Count BraleLin invoices matching search criteria
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MInteger> CountAsync(MBraleLinInvoiceSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        /// <summary>
        /// Search BraleLin invoices matching search criteria
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public System.Collections.Generic.IList<MBraleLinInvoiceInfo> Search(MBraleLinInvoiceSearchCriteria pCriteria)
        {
            // The criteria travel as a query parameter of a GET, next to "format" set to "info",
            // which makes the server return full info records instead of a number.
            return connection.SendGet<System.Collections.Generic.IList<MBraleLinInvoiceInfo>>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Search BraleLin invoices matching search criteria
        /// </summary>
        /// <param name="pCriteria">Search criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<System.Collections.Generic.IList<MBraleLinInvoiceInfo>> SearchAsync(MBraleLinInvoiceSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<System.Collections.Generic.IList<MBraleLinInvoiceInfo>>($"/database/code({{database}})/bralelininvoice", new string[] { }, new IMessage[] { }, new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        /// <summary>
        /// Load BraleLin invoice
        /// </summary>
        /// <param name="pInvoice">BraleLin Invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MBraleLinInvoiceInfo Load(MCode pInvoice)
        {
            // The name "invoice" in the array must match the {invoice} placeholder in the route,
            // and the values array must line up with the names by position.
            return connection.SendGet<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/code({{invoice}})", new string[] { "invoice" }, new IMessage[] { pInvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load BraleLin invoice
        /// </summary>
        /// <param name="pInvoice">BraleLin Invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MBraleLinInvoiceInfo> LoadAsync(MCode pInvoice)
        {
            return connection.SendGetAsync<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/code({{invoice}})", new string[] { "invoice" }, new IMessage[] { pInvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Reserve next invoice by current selection
        /// </summary>
        /// <param name="pCurrent">Current selected invoice</param>
        /// <param name="pCriteria">Selection criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MBraleLinInvoiceInfo ReserveNextInvoice(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria)
        {
            // Reserving uses POST because it changes server state; the current invoice goes into
            // the route and the criteria go in the body, so the next match is taken relative to
            // the current one.
            return connection.SendPost<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/reserve/next/code({{current}})", new string[] { "current" }, new IMessage[] { pCurrent }, pCriteria);
        }

        /// <summary>
        /// Reserve next invoice by current selection
        /// </summary>
        /// <param name="pCurrent">Current selected invoice</param>
        /// <param name="pCriteria">Selection criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MBraleLinInvoiceInfo> ReserveNextInvoiceAsync(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria)
        {
            return connection.SendPostAsync<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/reserve/next/code({{current}})", new string[] { "current" }, new IMessage[] { pCurrent }, pCriteria);
        }

        /// <summary>
        /// Reserve previous invoice by current selection
        /// </summary>
        /// <param name="pCurrent">Current selected invoice</param>
        /// <param name="pCriteria">Selection criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MBraleLinInvoiceInfo ReservePreviousInvoice(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria)
        {
            // Same as reserving the next invoice, except the "previous" path segment asks for the
            // match before the current one.
            return connection.SendPost<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/reserve/previous/code({{current}})", new string[] { "current" }, new IMessage[] { pCurrent }, pCriteria);
        }

        /// <summary>
        /// Reserve previous invoice by current selection
        /// </summary>
        /// <param name="pCurrent">Current selected invoice</param>
        /// <param name="pCriteria">Selection criteria</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MBraleLinInvoiceInfo> ReservePreviousInvoiceAsync(MCode pCurrent, MBraleLinInvoiceSearchCriteria pCriteria)
        {
            return connection.SendPostAsync<MBraleLinInvoiceInfo>($"/database/code({{database}})/bralelininvoice/reserve/previous/code({{current}})", new string[] { "current" }, new IMessage[] { pCurrent }, pCriteria);
        }

        /// <summary>
        /// Load invoice document
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public MDCObjectInfo LoadDocument(MCode pBralelininvoice)
        {
            // The placeholder name here is {bralelininvoice}, not {invoice}; the name array must
            // use the same spelling or the value is not substituted.
            return connection.SendGet<MDCObjectInfo>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/document", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Load invoice document
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<MDCObjectInfo> LoadDocumentAsync(MCode pBralelininvoice)
        {
            return connection.SendGetAsync<MDCObjectInfo>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/document", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Update analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pDataToUpload">Data to upload</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void UpdateAnalyzeData(MCode pBralelininvoice, BinaryData pDataToUpload)
        {
            // The result type is object because the upload returns nothing the caller needs; the
            // file content is sent with PUT to the analyze route.
            this.connection.SendPutFile<object>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/analyze", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, pDataToUpload);
        }

        /// <summary>
        /// Update analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pFileToUpload">File name to upload</param>
        /// <exception cref="System.ArgumentException">File name to upload is null or empty</exception>
        /// <exception cref="System.IO.FileNotFoundException">File to upload not found</exception>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void UpdateAnalyzeDataFromFile(MCode pBralelininvoice, string pFileToUpload)
        {
            // Whitespace-only names are rejected as well as null and empty ones, before any file
            // or network access.
            if (string.IsNullOrWhiteSpace(pFileToUpload))
            {
                throw new System.ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
            }

            // Checking existence first gives a FileNotFoundException that names the path, instead
            // of whatever error opening the file inside BinaryData would raise.
            if (!File.Exists(pFileToUpload))
            {
                throw new FileNotFoundException("File to upload not found", pFileToUpload);
            }

            // The using block disposes the file-backed data once the upload returns or throws, so
            // the file is not left open.
            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                this.UpdateAnalyzeData(pBralelininvoice, bd);
            }
        }

        /// <summary>
        /// Update analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pDataToUpload">Data to upload</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task UpdateAnalyzeDataAsync(MCode pBralelininvoice, BinaryData pDataToUpload)
        {
            // The task is returned directly instead of awaited, so any exception surfaces when the
            // caller awaits it.
            return this.connection.SendPutFileAsync<object>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/analyze", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, pDataToUpload);
        }

        /// <summary>
        /// Update analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pFileToUpload">File name to upload</param>
        /// <exception cref="System.ArgumentException">File name to upload is null or empty</exception>
        /// <exception cref="System.IO.FileNotFoundException">File to upload not found</exception>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public async Task UpdateAnalyzeDataFromFileAsync(MCode pBralelininvoice, string pFileToUpload)
        {
            if (string.IsNullOrWhiteSpace(pFileToUpload))
            {
                throw new System.ArgumentException("File name to upload is null or empty", nameof(pFileToUpload));
            }

            if (!File.Exists(pFileToUpload))
            {
                throw new FileNotFoundException("File to upload not found", pFileToUpload);
            }

            // The await must stay inside the using block; returning the task without awaiting
            // would dispose the data before the upload reads it.
            using (BinaryData bd = new BinaryData(pFileToUpload, false))
            {
                await this.UpdateAnalyzeDataAsync(pBralelininvoice, bd);
            }
        }

        /// <summary>
        /// Download analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public BinaryData DownloadAnalyzeData(MCode pBralelininvoice)
        {
            // The extra "file" segment separates the download route from the analyze route used
            // for uploads.
            return connection.SendGet<BinaryData>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/analyze/file", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Download analyze data to file
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pDestinationFile">Destination file name</param>
        /// <exception cref="System.ArgumentException">Destination file name is null or empty</exception>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public void DownloadAnalyzeDataToFile(MCode pBralelininvoice, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The downloaded data is disposed after it is written, including when creating the
            // directory or writing the file throws.
            using (BinaryData bd = DownloadAnalyzeData(pBralelininvoice))
            {
                // GetDirectoryName returns empty for a bare file name, which means the current
                // directory, so nothing is created in that case.
                string path = Path.GetDirectoryName(pDestinationFile);

                // CreateDirectory also creates missing parent directories, so a deep destination
                // path works in one call.
                if (!string.IsNullOrWhiteSpace(path) && !Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// Download analyze data
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public Task<BinaryData> DownloadAnalyzeDataAsync(MCode pBralelininvoice)
        {
            return connection.SendGetAsync<BinaryData>($"/database/code({{database}})/bralelininvoice/code({{bralelininvoice}})/analyze/file", new string[] { "bralelininvoice" }, new IMessage[] { pBralelininvoice }, new string[] { }, new IMessage[] { });
        }

        /// <summary>
        /// Download analyze data to file
        /// </summary>
        /// <param name="pBralelininvoice">Bralelin invoice</param>
        /// <param name="pDestinationFile">Destination file name</param>
        /// <exception cref="System.ArgumentException">Destination file name is null or empty</exception>
        /// <exception cref="LanvaLio.Exceptions.ServiceException">An error has occurred while processing the request</exception>
        public async Task DownloadAnalyzeDataToFileAsync(MCode pBralelininvoice, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The argument check runs before the download, so a bad destination name never
            // triggers a network request.
            using (BinaryData bd = await DownloadAnalyzeDataAsync(pBralelininvoice))
            {
                string path = Path.GetDirectoryName(pDestinationFile);

                if (!string.IsNullOrWhiteSpace(path) && !Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                bd.CopyToUnmanagedFile(pDestinationFile);
            }
        }
    }
}
