/*
 * Declares calls for generated output. One group submits an overview report or generates it
 * directly. Other calls build tree and thesaurus reports, send mail, check a link, and load or
 * save MDatabasePdfGenerationOptions. Each call has a synchronous and an Async form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>DCObjectFileGenerationService</c>.</summary>
    public interface IDCObjectFileGenerationService : IService
    {
        /// <summary>
        /// SubmitOverviewReport returns an MCode. GenerateOverviewDirectly, from the same
        /// MOverviewCreateData, instead returns the output as BinaryData or writes it to a
        /// destination path.
        /// </summary>
        MCode SubmitOverviewReport(MOverviewCreateData pCreateData);
        Task<MCode> SubmitOverviewReportAsync(MOverviewCreateData pCreateData);
        void SendMail(MDCObjectMail pMail);
        Task SendMailAsync(MDCObjectMail pMail);
        /// <summary>
        /// CheckLinkValidity returns nothing, so any result reaches the caller only as an exception
        /// or normal completion.
        /// </summary>
        void CheckLinkValidity(MString pLink);
        Task CheckLinkValidityAsync(MString pLink);
        BinaryData GenerateOverviewDirectly(MOverviewCreateData pCreateData);
        void GenerateOverviewDirectlyToFile(MOverviewCreateData pCreateData, string pDestinationFile);
        Task<BinaryData> GenerateOverviewDirectlyAsync(MOverviewCreateData pCreateData);
        Task GenerateOverviewDirectlyToFileAsync(MOverviewCreateData pCreateData, string pDestinationFile);
        /// <summary>
        /// The tree report takes an MCodeList of roots, while each of the three thesaurus reports
        /// takes a single MCode; all four return an MCode.
        /// </summary>
        MCode GenerateHierarchicalTreeReport(MCodeList pRoots);
        Task<MCode> GenerateHierarchicalTreeReportAsync(MCodeList pRoots);
        MCode GenerateHierarchicalThesaurusReport(MCode pCode);
        Task<MCode> GenerateHierarchicalThesaurusReportAsync(MCode pCode);
        MCode GenerateAlphabeticalThesaurusReport(MCode pCode);
        Task<MCode> GenerateAlphabeticalThesaurusReportAsync(MCode pCode);
        MCode GenerateInvAlphabeticalThesaurusReport(MCode pCode);
        Task<MCode> GenerateInvAlphabeticalThesaurusReportAsync(MCode pCode);
        /// <summary>
        /// The PDF generation configuration is loaded and saved without a code.
        /// </summary>
        MDatabasePdfGenerationOptions LoadConfiguration();
        Task<MDatabasePdfGenerationOptions> LoadConfigurationAsync();
        void SaveConfiguration(MDatabasePdfGenerationOptions pPdfGenerationConfiguration);
        Task SaveConfigurationAsync(MDatabasePdfGenerationOptions pPdfGenerationConfiguration);
    }
}
