using System;
using Ability.CustomerDisplay.Models;

namespace Ability.CustomerDisplay.Common
{
    /// <summary>
    /// Sends signature images to the cloud site at LocatorBaseUrl under this client's id. A failed
    /// upload is logged and kept in Error.
    /// </summary>
    public static class SignatureManager
    {
        public static void UploadSignature(SignatureImage signature)
        {
            try
            {
                signature.ClientId = Config.Settings.LocatorClientId ?? Guid.Empty;
                signature.Error = null;
                UploadManager.Post("api/signature/upload", signature);
            }
            catch (Exception e)
            {
                signature.Error = e.Message;
                CdsLogger.Exception(e);
            }
        }
    }
}
