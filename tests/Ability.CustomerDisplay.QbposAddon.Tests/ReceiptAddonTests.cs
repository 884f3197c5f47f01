/*
 * Calls ReceiptAddon's private handlers through reflection against the POS host built in
 * AddonSetup, with display screens joining the hub in process. It checks what reaches the screen,
 * the add-on's fields and the POS. Receipt builds every document with a total of 42.5 and sales
 * receipt number 1042, so the items and tenders passed in are checked against those figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Events;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service;
using Ability.CustomerDisplay.Service.Models;
using Ability.CustomerDisplay.Service.Tests;
using Microsoft.AspNet.SignalR;
using Xunit;

namespace Ability.CustomerDisplay.QbposAddon.Tests
{
    /// <summary>
    /// ReceiptAddon's handlers, called as its subscriptions would call them.
    /// </summary>
    public class ReceiptAddonTests : AddonSetup
    {
        /// <summary>
        /// Two at 5.0 plus one at 32.5 make up the receipt total of 42.5.
        /// </summary>
        private const string Coffee = "{ ItemSID: 9001, NaturalPos: 1, Desc1: 'Coffee', InvcItemPrc: 5.0, Qty: 2 }";
        private const string Mug = "{ ItemSID: 9002, NaturalPos: 2, Desc1: 'Mug', InvcItemPrc: 32.5, Qty: 1 }";
        /// <summary>
        /// Two copies of this tender have nothing to tell them apart, so the update test shows
        /// whether each split keeps its own object.
        /// </summary>
        private const string Card = "{ TenderType: 3, TenderName: 'Visa', TenderAmount: 10.0 }";

        [Fact]
        public void ReceiptChangeIsMirroredOntoTheDisplay()
        {
            var addon = new ReceiptAddon(Pos);
            var screen = new RecordingClient();
            using (HubClientConnection.Connect<CustomerDisplayHub>(screen))
            {
                // Tenders of 50 and -5 show as 50 tendered, with the negative one ignored, and 7.5
                // change, which is 50 less the 42.5 total.
                Call(addon, "posOnReceiptChanged", Receipt(5002, Coffee + "," + Mug, "{ TenderType: 1, TenderAmount: 50.0 }, { TenderType: 1, TenderAmount: -5.0 }"));

                // Pushes arrive asynchronously, so the test polls until this receipt reaches the
                // screen before the connection is dropped.
                TestSetup.Eventually(() => screen.Values("SetReceipt").OfType<ReceiptDto>().Any(r => r.ListId == 5002));
            }
            var shown = screen.Values("SetReceipt").OfType<ReceiptDto>().Last(r => r.ListId == 5002);
            Assert.Equal(new[] { "Coffee", "Mug" }, shown.Items.Select(i => i.ItemName));
            Assert.Equal(50m, shown.AmountTendered);
            Assert.Equal(7.5m, shown.AmountChange);
        }

        [Fact]
        public void UpdatesKeepMatchingTendersAndDropWhatThePosRemoved()
        {
            var addon = new ReceiptAddon(Pos);
            Call(addon, "cdsUpdateReceipt", Receipt(5001, Coffee + "," + Mug, Card + "," + Card));
            // The same model object is updated in place, so this reference shows later changes.
            var model = Field<Receipt>(addon, "_currentReceiptModel");
            var tenders = model.Tenders.ToList();

            Call(addon, "cdsUpdateReceipt", Receipt(5001, Coffee, Card + "," + Card));
            Assert.Equal("Coffee", model.Items.Single().ItemName);
            // When the same tenders come again, the existing tender objects are kept and numbered
            // 1 and 2 by SplitIndex, while the removed Mug item disappears.
            Assert.Same(tenders[0], model.Tenders[0]);
            Assert.Same(tenders[1], model.Tenders[1]);
            Assert.Equal(new[] { 1, 2 }, model.Tenders.Select(t => t.SplitIndex));

            Call(addon, "cdsUpdateReceipt", Receipt(5001, Coffee, Card));
            // Once a tender is removed, the one that remains is a new object, not either of the
            // earlier ones.
            Assert.DoesNotContain(tenders, t => ReferenceEquals(t, model.Tenders.Single()));
        }

        [Fact]
        public void CustomerAndCompanyComeFromThePos()
        {
            var addon = new ReceiptAddon(Pos);
            var screen = new RecordingClient();
            // Pushes land in no set order: the screen joining must not be sent a customer an earlier
            // test left, and this test's own Ann must have landed before the POS clears her.
            Shared.Cds.SetCustomer(null);
            CustomerModel ann;
            using (HubClientConnection.Connect<CustomerDisplayHub>(screen))
            {
                // BillToCustSID 7001 makes the add-on load that customer from the POS into
                // _customer and push it to the screen; 0 then clears the display.
                Call(addon, "posOnCustomerChanged", Receipt(5001, "", "", ", BillToCustSID: 7001"));
                ann = Field<CustomerModel>(addon, "_customer");
                TestSetup.Eventually(() => screen.Values("SetCustomer").Contains(ann) && ann.FirstName == "Ann");
                Call(addon, "posOnCustomerChanged", Receipt(5001, "", "", ", BillToCustSID: 0"));
                TestSetup.Eventually(() => screen.Calls.Last(c => c.Method == "SetCustomer").Value == null);
            }
            // Company fields come from the POS, and the text StoreNumber '4' is read as the number
            // 4.
            Call(addon, "posGetCompanyInfo");

            Assert.True(ann.IsRewardsMember);
            Assert.Equal("Springfield", ann.City);
            Assert.Null(Call(addon, "posGetCustomerByListId", 9999L));
            var header = Field<ReceiptHeader>(addon, "_receiptHeader");
            Assert.Equal("Corner Store", header.CompanyName);
            Assert.Equal("Springfield, ST 12345", header.CityStateZip);
            Assert.Equal(4, header.StoreNumber);
        }

        [Fact]
        public void ReceiptNumberAndItemPicturesComeFromThePos()
        {
            var addon = new ReceiptAddon(Pos);
            // Raising the change lets the POS find document 5001 when the add-on asks for its
            // receipt number.
            Pos.RaiseChanged(Receipt(5001, "", ""));
            var saved = new Receipt { ListId = 5001 };
            var picture = new ImageRequestEventArgs { ListId = 9001 };
            var none = new ImageRequestEventArgs { ListId = 9002 };

            Call(addon, "populateReceiptNumberSdk", saved);
            Call(addon, "cdsOnImageRequest", null, picture);
            Call(addon, "cdsOnImageRequest", null, none);

            Assert.Equal(1042, saved.ReceiptNumber);
            // A receipt the POS never saw makes the lookup throw a plain Exception.
            Assert.Throws<Exception>(() => Call(addon, "populateReceiptNumberSdk", new Receipt { ListId = 6000 }));
            Assert.True(picture.HasImage);
            Assert.Equal("iVBORw0KGgo=", picture.ImageBase64);
            Assert.False(none.HasImage);
        }

        [Fact]
        public void RunningServiceServesItemPicturesFromThePos()
        {
            var addon = new ReceiptAddon(Pos);
            // As the add-on's constructor subscribes past the licence check.
            var handler = (CustomerDisplayService.ImageRequestEventHandler)Delegate.CreateDelegate(typeof(CustomerDisplayService.ImageRequestEventHandler), addon, "cdsOnImageRequest");
            Shared.Cds.ImageRequest += handler;
            var http = new HttpClient { BaseAddress = new Uri(Config.Settings.Binding) };
            CustomerDisplayService.Run();
            try
            {
                // Polls until the newly started service answers any request at the root.
                TestSetup.Eventually(() => http.GetAsync("/").ContinueWith(t => t.Status == TaskStatus.RanToCompletion).Result);

                // The picture is served as the bytes decoded from its base64 text, and a missing
                // picture as 404.
                Assert.Equal(Convert.FromBase64String("iVBORw0KGgo="), http.GetByteArrayAsync("/image/9001").Result);
                Assert.Equal(HttpStatusCode.NotFound, http.GetAsync("/image/9002").Result.StatusCode);
            }
            finally
            {
                // Stopping the service and removing the handler keep the shared service from
                // serving this add-on's pictures to later tests.
                CustomerDisplayService.Stop();
                Shared.Cds.ImageRequest -= handler;
            }
        }

        [Fact]
        public void NewCustomerFromTheDisplayIsAddedAndAttachedToTheReceipt()
        {
            var addon = new ReceiptAddon(Pos);
            var receipt = Receipt(5001, Coffee, "");
            // This makes the receipt current, so the new customer can be attached to it.
            Call(addon, "posOnReceiptChanged", receipt);
            var screen = new RecordingClient();
            using (HubClientConnection.Connect<CustomerDisplayHub>(screen))
            {
                // A customer with no ListID is added to the POS and set as the receipt's bill-to
                // customer.
                Call(addon, "cdsOnUpdateCustomer", null, new UpdateCustomerEventArgs(new CustomerModel { FirstName = "Bo", Phone = "5550199" }));

                TestSetup.Eventually(() => receipt.Fields.ContainsKey("BillToCustSID"));
                // Pushed on a pool task, so it may land after the customer is attached.
                TestSetup.Eventually(() => screen.Values("TotalCustomer").OfType<TotalCustomerMessage>().Any(m => m.SkipProcessing == true));
            }
            var added = Pos.Customers[(long)receipt.Fields["BillToCustSID"]];
            // The new POS customer gets the phone number as its last name and is marked as fine to
            // email.
            Assert.Equal("5550199", added["LastName"]);
            Assert.Equal("true", added["IsOkToEMail"]);
        }

        [Fact]
        public void DisplayUpdateOfTheAttachedCustomerModifiesThemWithoutAddingAnother()
        {
            var addon = new ReceiptAddon(Pos);
            // As the add-on's constructor subscribes past the licence check.
            using (Pos.WhenDocumentChanged.DistinctUntilChanged(x => Shared.GetValue<long>(x, "BillToCustSID")).Subscribe(x => Call(addon, "posOnCustomerChanged", x)))
            using (Pos.WhenDocumentChanged.Subscribe(x => Call(addon, "posOnReceiptChanged", x)))
            {
                Pos.RaiseChanged(Receipt(5003, Coffee, "", ", BillToCustSID: 7001"));

                // Searching by the attached customer's phone finds them, so the update that
                // follows modifies that customer.
                Assert.True(((Task<bool>)Call(addon, "cdsOnCustomerSearch", "5550101")).Result);
                Call(addon, "cdsOnUpdateCustomer", null, new UpdateCustomerEventArgs(new CustomerModel { FirstName = "Ann", EMail = "ann@example.com" }));
                // Waits for the bill-to lookup that the change triggers before the subscriptions
                // are disposed.
                TestSetup.Eventually(() => Pos.Log.Contains("BillToLookup 7001: 7001") || Pos.Log.Contains("BillToLookup 7002: 7002"));
            }
            // The POS saw a customer modify request and still holds one customer, so nothing was
            // added.
            Assert.Contains("qbposXML CustomerModRs 0", Pos.Log);
            Assert.Single(Pos.Customers);
        }
    }
}
