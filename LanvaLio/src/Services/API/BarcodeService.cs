using System.Collections.Generic;
using System.Threading.Tasks;

using LanvaLio.Connection;
using LanvaLio.Messages;

namespace LanvaLio.Services.API
{
#if DEBUG
    public
#else
    internal
#endif
        sealed class BarcodeService : IBarcodeService
    {
        private readonly IConnection connection;

        public BarcodeService(IConnection pConnection)
        {
            connection = pConnection;
        }

        public IList<MBarcodeInfo> Search(MBarcodeSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MBarcodeInfo>>("/database/code({database})/barcode", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public Task<IList<MBarcodeInfo>> SearchAsync(MBarcodeSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MBarcodeInfo>>("/database/code({database})/barcode", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("info"), pCriteria });
        }

        public MInteger Count(MBarcodeSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>("/database/code({database})/barcode", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public Task<MInteger> CountAsync(MBarcodeSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>("/database/code({database})/barcode", new string[0], new IMessage[0], new string[] { "format", "criteria" }, new IMessage[] { new MCode("count"), pCriteria });
        }

        public MBarcodeInfo Load(MCode pBarcode)
        {
            return connection.SendGet<MBarcodeInfo>("/database/code({database})/barcode/code({barcode})", new string[] { "barcode" }, new IMessage[] { pBarcode }, new string[0], new IMessage[0]);
        }

        public Task<MBarcodeInfo> LoadAsync(MCode pBarcode)
        {
            return connection.SendGetAsync<MBarcodeInfo>("/database/code({database})/barcode/code({barcode})", new string[] { "barcode" }, new IMessage[] { pBarcode }, new string[0], new IMessage[0]);
        }

        public MCode Reconciliate(MBarcodeReconciliationData pData)
        {
            return connection.SendPostMultipart<MCode>("/database/code({database})/barcode/reconciliate", new string[0], new IMessage[0], pData);
        }

        public Task<MCode> ReconciliateAsync(MBarcodeReconciliationData pData)
        {
            return connection.SendPostMultipartAsync<MCode>("/database/code({database})/barcode/reconciliate", new string[0], new IMessage[0], pData);
        }

        public MCode ReconciliateFromImage(MBarcodeReconciliationDataWithRecognition pData)
        {
            return connection.SendPostMultipart<MCode>("/database/code({database})/barcode/reconciliateFromImage", new string[0], new IMessage[0], pData);
        }

        public Task<MCode> ReconciliateFromImageAsync(MBarcodeReconciliationDataWithRecognition pData)
        {
            return connection.SendPostMultipartAsync<MCode>("/database/code({database})/barcode/reconciliateFromImage", new string[0], new IMessage[0], pData);
        }

        public MDatabaseBarcodeOptions LoadConfiguration()
        {
            return connection.SendGet<MDatabaseBarcodeOptions>("/database/code({database})/barcode/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public Task<MDatabaseBarcodeOptions> LoadConfigurationAsync()
        {
            return connection.SendGetAsync<MDatabaseBarcodeOptions>("/database/code({database})/barcode/configuration", new string[0], new IMessage[0], new string[0], new IMessage[0]);
        }

        public void SaveConfiguration(MDatabaseBarcodeOptions pBarcodeConfiguration)
        {
            connection.SendPut<object>("/database/code({database})/barcode/configuration", new string[0], new IMessage[0], pBarcodeConfiguration);
        }

        public Task SaveConfigurationAsync(MDatabaseBarcodeOptions pBarcodeConfiguration)
        {
            return connection.SendPutAsync<object>("/database/code({database})/barcode/configuration", new string[0], new IMessage[0], pBarcodeConfiguration);
        }

        public void Delete(MCode pBarcode)
        {
            connection.SendDelete<object>("/database/code({database})/barcode/code({barcode})", new string[] { "barcode" }, new IMessage[] { pBarcode });
        }

        public Task DeleteAsync(MCode pBarcode)
        {
            return connection.SendDeleteAsync<object>("/database/code({database})/barcode/code({barcode})", new string[] { "barcode" }, new IMessage[] { pBarcode });
        }
    }
}
