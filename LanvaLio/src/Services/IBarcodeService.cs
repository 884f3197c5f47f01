/*
 * Declares barcode calls: searching and counting with one criteria type, loading and deleting by
 * MCode, reconciliation from plain data or from an image, and loading and saving an
 * MDatabaseBarcodeOptions configuration. Every call has a synchronous and an Async form.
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
    /// <summary>Public methods of <c>BarcodeService</c>.</summary>
    public interface IBarcodeService : IService
    {
        IList<MBarcodeInfo> Search(MBarcodeSearchCriteria pCriteria);
        Task<IList<MBarcodeInfo>> SearchAsync(MBarcodeSearchCriteria pCriteria);
        MInteger Count(MBarcodeSearchCriteria pCriteria);
        Task<MInteger> CountAsync(MBarcodeSearchCriteria pCriteria);
        MBarcodeInfo Load(MCode pBarcode);
        Task<MBarcodeInfo> LoadAsync(MCode pBarcode);
        /// <summary>
        /// ReconciliateFromImage takes the WithRecognition variant of the reconciliation data; both
        /// reconciliation calls return an MCode.
        /// </summary>
        MCode Reconciliate(MBarcodeReconciliationData pData);
        Task<MCode> ReconciliateAsync(MBarcodeReconciliationData pData);
        MCode ReconciliateFromImage(MBarcodeReconciliationDataWithRecognition pData);
        Task<MCode> ReconciliateFromImageAsync(MBarcodeReconciliationDataWithRecognition pData);
        /// <summary>
        /// LoadConfiguration takes no code, so one configuration object is read and written as a
        /// whole.
        /// </summary>
        MDatabaseBarcodeOptions LoadConfiguration();
        Task<MDatabaseBarcodeOptions> LoadConfigurationAsync();
        void SaveConfiguration(MDatabaseBarcodeOptions pBarcodeConfiguration);
        Task SaveConfigurationAsync(MDatabaseBarcodeOptions pBarcodeConfiguration);
        void Delete(MCode pBarcode);
        Task DeleteAsync(MCode pBarcode);
    }
}
