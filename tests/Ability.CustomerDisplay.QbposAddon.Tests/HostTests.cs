/*
 * Runs the add-on inside AddonHost without a licence. It checks that the add-on is composed and
 * tracks selections but sends nothing to the POS, and that Shared's selected-receipt helpers cope
 * with a missing selection and report bad field values.
 */
using System;
using System.Linq;
using Ability.CustomerDisplay.Common;
using Ability.Licensing;
using Intuit.RSG.AddonContracts.Host;
using Newtonsoft.Json.Linq;
using QbposHost;
using Xunit;

namespace Ability.CustomerDisplay.QbposAddon.Tests
{
    public class HostTests : AddonSetup
    {
        [Fact]
        public void HostComposesTheAddonWhichStaysIdleWithoutALicence()
        {
            using (var host = new AddonHost(typeof(ReceiptAddon).Assembly, Pos, _ => { }))
            {
                var receipt = Receipt(5001, "{ ItemSID: 9001, NaturalPos: 1, Qty: 1 }", "{ TenderType: 1, TenderAmount: 42.5 }");
                var customer = Program.Document(Pos, JObject.Parse("{ schema: 'Customer', fields: { CustSID: 7001 } }"));
                Pos.RaiseChanged(receipt);
                Pos.Select(receipt);
                Pos.Select(customer);

                Assert.Contains(host.Addons, a => a is ReceiptAddon);
                Assert.Contains(host.AccessPoints, a => a is CustomerListAccessPoint);
                Assert.Throws<LicensingException>(() => License.Validate());
                Assert.False(License.IsValid);
                // An empty log shows the unlicensed add-on made no requests of the POS while
                // receipts changed and were selected.
                Assert.Empty(Pos.Log);
                Assert.Same(receipt, Shared.SelectedReceiptEntity);
                Assert.Same(customer, Shared.SelectedCustomerEntity);
            }
            // Disposing the host clears both selections held in Shared.
            Assert.Null(Shared.SelectedReceiptEntity);
            Assert.Null(Shared.SelectedCustomerEntity);
        }

        [Fact]
        public void SelectedReceiptRetrievalReadsTheSelectionAndPassesFieldErrorsOn()
        {
            Shared.SelectedReceiptEntity = null;
            // With nothing selected the call returns without throwing.
            Shared.RetrieveSelectedReceipt();

            // Opening the page logs its failure here (no browser); a bad field goes to the menu item.
            Shared.SelectedReceiptEntity = Receipt(5001, "", "");
            Shared.RetrieveSelectedReceipt();
            Shared.SelectedReceiptEntity = Program.Document(Pos, JObject.Parse("{ fields: { DocSID: 'abc' } }"));
            Assert.ThrowsAny<Exception>(() => Shared.EmailSelectedReceipt());
            // The error for a field that cannot be parsed names both the field and the target
            // type.
            Assert.Contains("DocSID as Int64", Assert.ThrowsAny<Exception>(() => Shared.GetValue<long>(Shared.SelectedReceiptEntity, "DocSID")).Message);
            Shared.SelectedReceiptEntity = null;
        }
    }
}
