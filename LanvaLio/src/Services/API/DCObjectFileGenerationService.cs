/*
 * Requests generated reports and files about DC objects, and reads or writes their generation
 * settings. All of it goes through IConnection on paths under
 * /database/code({database})/dcobjectfilegeneration, with a blocking and an awaitable form for
 * each operation. Most report requests post their input and get back an MCode, while the overview
 * file request returns the produced bytes as BinaryData. The two ToFile methods build on that file
 * request: they check the target path, fetch the data, make sure its folder exists, copy the bytes
 * out and dispose the BinaryData. Configuration is read with GET and saved with PUT on one shared
 * path.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;
using System;
using System.IO;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class DCObjectFileGenerationService : IDCObjectFileGenerationService
    {
        /// <summary>
        /// The only state; it is shared by every request, and none of the methods here change it.
        /// </summary>
        private readonly IConnection connection;

        public DCObjectFileGenerationService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts the overview request to /overview and returns an MCode. GenerateOverviewDirectly
        /// instead posts the same MOverviewCreateData type to /overview/file and gets the bytes
        /// back.
        /// </summary>
        public MCode SubmitOverviewReport(MOverviewCreateData pCreateData)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview",
                 new string[0],
                 new IMessage[0],
                 pCreateData
            );
        }

        public Task<MCode> SubmitOverviewReportAsync(MOverviewCreateData pCreateData)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview",
                 new string[0],
                 new IMessage[0],
                 pCreateData
            );
        }

        /// <summary>
        /// Posts pMail to /overview/mail and reads nothing back; the object type argument only
        /// fills the generic parameter.
        /// </summary>
        public void SendMail(MDCObjectMail pMail)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/mail",
                 new string[0],
                 new IMessage[0],
                 pMail
            );
        }

        public Task SendMailAsync(MDCObjectMail pMail)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/mail",
                 new string[0],
                 new IMessage[0],
                 pMail
            );
        }

        /// <summary>
        /// The link travels as the request body, wrapped in MString, not as a path or name/value
        /// parameter. Nothing is returned to the caller.
        /// </summary>
        public void CheckLinkValidity(MString pLink)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/linkvalidity",
                 new string[0],
                 new IMessage[0],
                 pLink
            );
        }

        public Task CheckLinkValidityAsync(MString pLink)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/linkvalidity",
                 new string[0],
                 new IMessage[0],
                 pLink
            );
        }

        /// <summary>
        /// Returns the BinaryData as received without disposing it, so the caller takes ownership
        /// of it, as the ToFile methods do with their using block.
        /// </summary>
        public BinaryData GenerateOverviewDirectly(MOverviewCreateData pCreateData)
        {
            return connection.SendPost<BinaryData>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/file",
                 new string[0],
                 new IMessage[0],
                 pCreateData
            );
        }

        public void GenerateOverviewDirectlyToFile(MOverviewCreateData pCreateData, string pDestinationFile)
        {
            // The path is checked before any request is made. A null, empty or whitespace-only
            // name such as "  " throws ArgumentException without contacting the server.
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // The using block disposes the received data even if creating the folder or copying to
            // the file throws.
            using (BinaryData data = GenerateOverviewDirectly(pCreateData))
            {
                // For a bare name like report.pdf, GetDirectoryName gives an empty string, so no
                // folder is made and the file goes relative to the current directory. For
                // out\sub\report.pdf it gives out\sub. A root path gives null, which the next
                // check also skips.
                string destinationDirectory = Path.GetDirectoryName(pDestinationFile);
                // The folder is made only after the data has arrived, so a failed request leaves
                // no new folder behind. CreateDirectory also creates any missing parent folders,
                // so out and out\sub are both made if neither exists.
                if (!string.IsNullOrWhiteSpace(destinationDirectory) && !Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        public Task<BinaryData> GenerateOverviewDirectlyAsync(MOverviewCreateData pCreateData)
        {
            return connection.SendPostAsync<BinaryData>
            (
                 "/database/code({database})/dcobjectfilegeneration/overview/file",
                 new string[0],
                 new IMessage[0],
                 pCreateData
            );
        }

        /// <summary>
        /// Because the method is async, the ArgumentException for a bad path is stored in the
        /// returned Task instead of being thrown at the call, so it appears only when the task is
        /// awaited. The remaining steps match the blocking version.
        /// </summary>
        public async Task GenerateOverviewDirectlyToFileAsync(MOverviewCreateData pCreateData, string pDestinationFile)
        {
            if (string.IsNullOrWhiteSpace(pDestinationFile))
            {
                throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
            }

            // Awaits the download before touching the file system, so the folder check and the
            // copy run only after the request has completed.
            using (BinaryData data = await GenerateOverviewDirectlyAsync(pCreateData))
            {
                string destinationDirectory = Path.GetDirectoryName(pDestinationFile);
                if (!string.IsNullOrWhiteSpace(destinationDirectory) && !Directory.Exists(destinationDirectory))
                {
                    Directory.CreateDirectory(destinationDirectory);
                }

                data.CopyToUnmanagedFile(pDestinationFile);
            }
        }

        /// <summary>
        /// All root codes go as one MCodeList body, and the reply is a single MCode for the whole
        /// report, however many roots are listed.
        /// </summary>
        public MCode GenerateHierarchicalTreeReport(MCodeList pRoots)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/hierarchicaltree",
                 new string[0],
                 new IMessage[0],
                 pRoots
            );
        }

        public Task<MCode> GenerateHierarchicalTreeReportAsync(MCodeList pRoots)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/hierarchicaltree",
                 new string[0],
                 new IMessage[0],
                 pRoots
            );
        }

        /// <summary>
        /// The three thesaurus reports take the same single MCode body and return an MCode. They
        /// differ only in the path segment: hierarchicalthesaurus, alphabeticalthesaurus or
        /// inversedaphabeticalthesaurus.
        /// </summary>
        public MCode GenerateHierarchicalThesaurusReport(MCode pCode)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/hierarchicalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        public Task<MCode> GenerateHierarchicalThesaurusReportAsync(MCode pCode)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/hierarchicalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        public MCode GenerateAlphabeticalThesaurusReport(MCode pCode)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/alphabeticalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        public Task<MCode> GenerateAlphabeticalThesaurusReportAsync(MCode pCode)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/alphabeticalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        public MCode GenerateInvAlphabeticalThesaurusReport(MCode pCode)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/inversedaphabeticalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        public Task<MCode> GenerateInvAlphabeticalThesaurusReportAsync(MCode pCode)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectfilegeneration/inversedaphabeticalthesaurus",
                 new string[0],
                 new IMessage[0],
                 pCode
            );
        }

        /// <summary>
        /// Reads the settings with GET and sends no parameters of any kind, since all four arrays
        /// are empty.
        /// </summary>
        public MDatabasePdfGenerationOptions LoadConfiguration()
        {
            return connection.SendGet<MDatabasePdfGenerationOptions>
            (
                 "/database/code({database})/dcobjectfilegeneration/configuration",
                 new string[0],
                 new IMessage[0],
                 new string[0],
                 new IMessage[0]
            );
        }

        public Task<MDatabasePdfGenerationOptions> LoadConfigurationAsync()
        {
            return connection.SendGetAsync<MDatabasePdfGenerationOptions>
            (
                 "/database/code({database})/dcobjectfilegeneration/configuration",
                 new string[0],
                 new IMessage[0],
                 new string[0],
                 new IMessage[0]
            );
        }

        /// <summary>
        /// Sends the whole options object as a PUT body to the path LoadConfiguration reads, using
        /// the same MDatabasePdfGenerationOptions type that LoadConfiguration returns. Nothing is
        /// read back.
        /// </summary>
        public void SaveConfiguration(MDatabasePdfGenerationOptions pPdfGenerationConfiguration)
        {
            connection.SendPut<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/configuration",
                 new string[0],
                 new IMessage[0],
                 pPdfGenerationConfiguration
            );
        }

        public Task SaveConfigurationAsync(MDatabasePdfGenerationOptions pPdfGenerationConfiguration)
        {
            return connection.SendPutAsync<object>
            (
                 "/database/code({database})/dcobjectfilegeneration/configuration",
                 new string[0],
                 new IMessage[0],
                 pPdfGenerationConfiguration
            );
        }
    }
}
