/*
 * Starts a CloudSiteServer for each test with settings pointed at it, uses the shared
 * CustomerDisplayService, and joins RecordingClient screens to the hub in process. The tests check
 * what the service pushes to the screens, what the screens' calls raise on the service and what
 * reaches the cloud site. Pushes are asynchronous, so most checks poll with Eventually while the
 * screen is still connected.
 */
using System;
using System.Linq;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service.Models;
using CloudSite;
using Microsoft.AspNet.SignalR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ability.CustomerDisplay.Service.Tests
{
    /// <summary>
    /// Display screens join the hub in process; the service pushes to them through the hub context.
    /// </summary>
    public class HubTests : IDisposable
    {
        private readonly CloudSiteServer _site;
        private readonly ConfigSettings _settings;
        private readonly CustomerDisplayService _service;

        public HubTests()
        {
            var cloudPrefix = TestSetup.FreePrefix();
            _site = new CloudSiteServer(cloudPrefix);
            _settings = TestSetup.Settings(cloudPrefix);
            // Instance is shared by every test, so what one test sets on it can carry over to the
            // next.
            _service = CustomerDisplayService.Instance;
        }

        public void Dispose() => _site.Dispose();

        private static Receipt Sale(long listId)
        {
            // Total, item and tender are each 9.5: one Tea item and one credit-card tender.
            var receipt = new Receipt { ListId = listId, Total = 9.5m, TxnDate = new DateTimeOffset(2024, 5, 1, 0, 0, 0, TimeSpan.Zero) };
            receipt.Items.Add(new ReceiptItem { ItemName = "Tea", Price = 9.5m, Quantity = 1 });
            receipt.Tenders.Add(new ReceiptTender { TenderType = ReceiptTenderType.CreditCard, TenderAmount = 9.5m });
            return receipt;
        }

        [Fact]
        public void ConnectedScreensGetTheStateAndEveryPush()
        {
            var screen = new RecordingClient();
            using (HubClientConnection.Connect<CustomerDisplayHub>(screen))
            {
                // A joining screen is sent Refresh complete, so the test waits for it before
                // pushing anything.
                TestSetup.Eventually(() => screen.Values("SendMessage").Contains("Refresh complete"));
                _service.SetConfig(_settings.DisplaySettings);
                _service.SetState(DisplayState.Finalized2);
                _service.SetReceipt(Sale(123456789));

                // The state is sent in lower case, so Finalized2 arrives as finalized2.
                TestSetup.Eventually(() => screen.Values("SetState").Contains("finalized2"));
                // ListId 123456789 is shown as the identifier 1234-5678-9: its digits grouped
                // four, four and the rest.
                TestSetup.Eventually(() => screen.Values("SetReceipt").OfType<ReceiptDto>().Any(r => r.ReceiptIdentifier == "1234-5678-9" && r.Items.Single().ItemName == "Tea"));
                TestSetup.Eventually(() => screen.Values("SetConfig").Contains(_settings.DisplaySettings));
            }
        }

        [Fact]
        public void FinalizedScreenKeepsTheSaleUntilTheStateChanges()
        {
            // The sale is pushed twice, when set and when the finalized screen joins, in no set order;
            // both must land (on a screen there all along) before the idle screen joins.
            var watcher = new RecordingClient();
            using (HubClientConnection.Connect<CustomerDisplayHub>(watcher))
            {
                _service.SetReceipt(Sale(77));
                // After the final state, the empty receipt does not replace sale 77, so a screen
                // joining now is still sent that sale.
                _service.SetFinalState();
                _service.SetReceipt(new Receipt());
                var finalized = new RecordingClient();
                using (HubClientConnection.Connect<CustomerDisplayHub>(finalized))
                    TestSetup.Eventually(() => finalized.Values("SetReceipt").OfType<ReceiptDto>().Any(r => r.ListId == 77));
                TestSetup.Eventually(() => watcher.Values("SetReceipt").OfType<ReceiptDto>().Count(r => r.ListId == 77) == 2);
            }

            // Leaving the final state lets the empty receipt replace the sale, so the idle screen
            // gets ListId 0 and never 77.
            _service.SetState(DisplayState.Idle);
            _service.SetReceipt(new Receipt());
            var idle = new RecordingClient();
            using (HubClientConnection.Connect<CustomerDisplayHub>(idle))
                TestSetup.Eventually(() => idle.Values("SetReceipt").OfType<ReceiptDto>().Any(r => r.ListId == 0));
            Assert.DoesNotContain(idle.Values("SetReceipt").OfType<ReceiptDto>(), r => r.ListId == 77);
        }

        [Fact]
        public void ScreenCallsReachTheServiceAndTheOtherScreensOnly()
        {
            string payment = null;
            CustomerModel updated = null;
            CustomerDisplayService.SetPaymentEventHandler onPayment = (s, e) => payment = e.PaymentMethod;
            CustomerDisplayService.UpdateCustomerEventHandler onUpdate = (s, e) => updated = e.Customer;
            _service.SetPayment += onPayment;
            _service.UpdateCustomer += onUpdate;
            var caller = new RecordingClient();
            var other = new RecordingClient();
            using (var connection = HubClientConnection.Connect<CustomerDisplayHub>(caller))
            using (HubClientConnection.Connect<CustomerDisplayHub>(other))
            {
                // The invocation is awaited so the service handlers have run before the checks.
                connection.Invoke("SetPayment", "Card").Wait();
                connection.Invoke("UpdateCustomer", new CustomerModel { Phone = "5550101" }).Wait();
            }
            _service.SetPayment -= onPayment;
            _service.UpdateCustomer -= onUpdate;

            Assert.Equal("Card", payment);
            Assert.Equal("5550101", updated.Phone);
            Assert.Contains("Card", other.Values("SetPayment"));
            // The caller's own SetPayment is not echoed back to it, only passed to the other
            // screen.
            Assert.DoesNotContain("Card", caller.Values("SetPayment"));
        }

        [Fact]
        public void SignatureNeedsReceiptAndTenderThenIsUploadedWithTheReceipt()
        {
            SignatureImage received = null;
            _service.SignatureReceived = s => received = s;
            var sale = Sale(5001);
            using (var connection = HubClientConnection.Connect<CustomerDisplayHub>(new RecordingClient()))
            {
                _service.SetSignatureTender(null);
                // With no signature tender set, the signature is dropped and the callback is not
                // called.
                connection.Invoke("SignatureComplete", "data:image/png;base64,AAAA", "Ann").Wait();
                Assert.Null(received);

                _service.SetReceipt(sale);
                _service.SetSignatureTender(sale.Tenders[0]);
                connection.Invoke("SignatureComplete", "data:image/png;base64,AAAA", "Ann").Wait();
            }

            // The signature marks the tender done, carries the typed name and the receipt amount,
            // and is uploaded as part of the tender on receipt 5001.
            Assert.True(sale.Tenders[0].SignatureCompleted);
            Assert.Equal("Ann", received.TypedName);
            Assert.Equal(9.5m, received.ReceiptAmount);
            // The server's lists are read under a lock on the server object.
            lock (_site)
                Assert.Equal("data:image/png;base64,AAAA", _site.Receipts.Single(r => r.ListId == 5001).Tenders.Single().Signature.SignatureData);
        }

        [Fact]
        public void RewardsSignatureIsUploadedForTheCustomerShown()
        {
            _settings.DisplaySettings.RewardsProgramTerms = "Terms A";
            _service.SetCustomer(new CustomerModel { ListID = 7001 });
            using (var connection = HubClientConnection.Connect<CustomerDisplayHub>(new RecordingClient()))
                connection.Invoke("SignatureCompleteCustomerRewards", "data:image/png;base64,BBBB").Wait();

            // The memo joins a fixed sign-up text with the current rewards terms, and the
            // signature is filed under the ListID of the customer the service is showing.
            TestSetup.Eventually(() => { lock (_site) return _site.Signatures.Any(s => s.CustomerListId == 7001 && s.Memo == "Customer Rewards Sign Up. Terms: Terms A"); });
        }

        [Fact]
        public void OnlyTheServiceTypesAreCamelCased()
        {
            // Only types in the service assembly get camel-cased property names.
            var resolver = new FilteredCamelCasePropertyNamesContractResolver { AssembliesToInclude = { typeof(Startup).Assembly } };
            var json = JObject.FromObject(ReceiptDto.Create(Sale(1)), JsonSerializer.Create(new JsonSerializerSettings { ContractResolver = resolver }));

            Assert.Equal(1, (long)json["listId"]);
            // ReceiptDto comes from the service assembly, so listId is camel-cased, while its item
            // type is not in that assembly and keeps ItemName.
            Assert.Equal("Tea", (string)json["items"][0]["ItemName"]);
        }
    }
}
