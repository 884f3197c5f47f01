/*
 * Sends a receipt and a signature through UploadManager and SignatureManager to a CloudSiteServer
 * on a free loopback port, then reads back what the server kept. Each test gets its own instance,
 * which starts its own server and settings; Dispose stops the server and clears Settings so the
 * next read reloads them from disk.
 */
using System;
using System.Linq;
using Ability.CustomerDisplay.Models;
using CloudSite;
using Xunit;

namespace Ability.CustomerDisplay.Common.Tests
{
    /// <summary>
    /// Uploads go to the cloud site stand-in on 127.0.0.1; the settings are replaced in memory only.
    /// </summary>
    public class UploadTests : IDisposable
    {
        private readonly string _prefix = TestDb.FreePrefix();
        private readonly CloudSiteServer _site;
        private readonly Guid _clientId = Guid.NewGuid();

        public UploadTests()
        {
            _site = new CloudSiteServer(_prefix);
            // Only the locator URL and the client id are set, and the tests expect every upload to
            // carry this client id.
            Config.Settings = new ConfigSettings { LocatorBaseUrl = _prefix, LocatorClientId = _clientId };
        }

        public void Dispose()
        {
            _site.Dispose();
            Config.Settings = null;
        }

        [Fact]
        public void ReceiptUploadReachesCloudSiteUnderClientId()
        {
            var receipt = new Receipt { ListId = 1234567890, Total = 12.5m };
            receipt.Tenders.Add(new ReceiptTender { TenderType = ReceiptTenderType.CreditCard, TenderAmount = 12.5m });

            UploadManager.Upload(receipt);

            // Single fails if the upload arrived more than once or not at all.
            var kept = _site.Receipts.Single();
            Assert.Null(receipt.UploadError);
            Assert.Equal(_clientId, kept.ClientId);
            Assert.Equal(1234567890, kept.ListId);
            Assert.Equal(12.5m, kept.Tenders.Single().TenderAmount);
        }

        [Fact]
        public void SignatureUploadReachesCloudSite()
        {
            var signature = new SignatureImage { CustomerListId = 42, Memo = "Rewards", SignatureData = "data:image/png;base64,AAAA" };

            SignatureManager.UploadSignature(signature);

            var kept = _site.Signatures.Single();
            Assert.Null(signature.Error);
            Assert.Equal(_clientId, kept.ClientId);
            Assert.Equal("data:image/png;base64,AAAA", kept.SignatureData);
        }

        [Fact]
        public void FailedUploadIsKeptOnTheReceipt()
        {
            // Stopping the server first makes the upload fail, and the failure is recorded in
            // UploadError rather than thrown.
            _site.Dispose();
            var receipt = new Receipt { ListId = 5 };

            UploadManager.Upload(receipt);

            Assert.NotNull(receipt.UploadError);
        }
    }
}
