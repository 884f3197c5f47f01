using System;
using System.Net.Http;
using System.Text;
using Ability.CustomerDisplay.Models;
using Newtonsoft.Json;

namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Sends receipts to the cloud site at LocatorBaseUrl under this client's id. A failed upload is
    /// logged and kept in UploadError, so the caller goes on.
    /// </summary>
    public static class UploadManager
    {
        internal static readonly HttpClient HttpClient = new HttpClient();

        public static void Upload(Receipt receipt)
        {
            try
            {
                receipt.ClientId = Config.Settings.LocatorClientId ?? Guid.Empty;
                receipt.UploadError = null;
                Post("api/receipt/upload", receipt);
            }
            catch (Exception e)
            {
                receipt.UploadError = e.Message;
                CdsLogger.Exception(e);
            }
        }

        internal static void Post(string route, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            HttpClient.PostAsync($"{Config.Settings.LocatorBaseUrl}{route}", content).Result.EnsureSuccessStatusCode();
        }
    }
}
