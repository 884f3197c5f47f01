/*
 * A side button on the receipt screen, captioned "Retrieve Last Receipt Signature", that hands the
 * whole action to Shared.OpenLastReceipt. The injected IPOSService satisfies composition but is
 * not used, and the class holds no state, so Dispose has nothing to release.
 */
using System;
using System.ComponentModel.Composition;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Service;

namespace Ability.CustomerDisplay.QbposAddon
{
    [AccessPointMetadata(AccessPoint = POSAccessPoint.SideButton, Area = POSArea.Receipt)]
    [Export(typeof(IAccessPoint))]
    public sealed class ReceiptAccessPoint_RetreiveLast : IAccessPoint
    {
        [ImportingConstructor]
        public ReceiptAccessPoint_RetreiveLast(IPOSService service)
        {
        }

        string IAccessPoint.Caption
        {
            get
            {
                return @"Retrieve Last Receipt Signature";
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Always enabled; whether there is a last receipt is left to the shared method.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // No exception handling here, unlike the other access points, so any failure not
            // handled inside Shared reaches the host.
            Shared.OpenLastReceipt();
        }
    }
}
