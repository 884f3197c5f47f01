/*
 * Tracks the customer currently selected in the POS customer list so that CustomerListAccessPoint
 * can act on it. The importing constructor subscribes to the host's document-selection stream,
 * keeps only customer documents, and stores each one in Shared.SelectedCustomerEntity. Dispose
 * clears that value and ends the subscription.
 */
using System;
using System.ComponentModel.Composition;
using System.Reactive.Linq;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Service;

namespace Ability.CustomerDisplay.QbposAddon
{
    [AddonMetadata(Area = POSArea.CustomerList)]
    [Export(typeof(IAddon))]
    public sealed class CustomerListAddon : IAddon
    {
        /// <summary>
        /// Kept only so Dispose can end the subscription.
        /// </summary>
        private readonly IDisposable _selectedCustomerChanged;

        [ImportingConstructor]
        public CustomerListAddon(IPOSService service)
        {
            _selectedCustomerChanged = service
                .WhenDocumentSelected
                .Where(x => x.SchemaType == POSSchemaType.Customer)
                .Subscribe(UpdateSelectedCustomer);
        }

        private void UpdateSelectedCustomer(IPOSEntityReader receipt)
        {
            Shared.SelectedCustomerEntity = receipt;
        }

        /// <summary>
        /// Sets up no subscription; only the importing constructor wires up selection tracking.
        /// </summary>
        public CustomerListAddon()
        {
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Executes disposal of resources held by this instance.
        /// </summary>
        public void Dispose()
        {
            // The entity is cleared before unsubscribing so the access point cannot act on a
            // customer after this addon is gone.
            Shared.SelectedCustomerEntity = null;
            _selectedCustomerChanged.Dispose();
        }

        #endregion
    }
}
