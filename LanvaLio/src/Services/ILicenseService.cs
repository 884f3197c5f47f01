/*
 * Declares license exchange members: ImportLicense sends BinaryData or a file at a given path,
 * GetLicenseRequest and GetLicense return BinaryData or write to a destination file, and two
 * members return MLicenseInformation and MLicenseRuntimeInformation. Every member has an Async
 * form.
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
    /// <summary>Public methods of <c>LicenseService</c>.</summary>
    public interface ILicenseService : IService
    {
        void ImportLicense(BinaryData pDataToUpload);
        /// <summary>
        /// ImportLicenseFromFile takes a source path as a plain string, the upload counterpart of
        /// the ToFile members used for downloads.
        /// </summary>
        void ImportLicenseFromFile(string pFileToUpload);
        Task ImportLicenseAsync(BinaryData pDataToUpload);
        Task ImportLicenseFromFileAsync(string pFileToUpload);
        BinaryData GetLicenseRequest();
        void GetLicenseRequestToFile(string pDestinationFile);
        Task<BinaryData> GetLicenseRequestAsync();
        Task GetLicenseRequestToFileAsync(string pDestinationFile);
        BinaryData GetLicense();
        void GetLicenseToFile(string pDestinationFile);
        Task<BinaryData> GetLicenseAsync();
        Task GetLicenseToFileAsync(string pDestinationFile);
        MLicenseInformation GetLicenseInformation();
        Task<MLicenseInformation> GetLicenseInformationAsync();
        MLicenseRuntimeInformation GetLicenseRuntimeInformation();
        Task<MLicenseRuntimeInformation> GetLicenseRuntimeInformationAsync();
    }
}
