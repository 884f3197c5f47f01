/*
 * Adds a "View Signature(s)" item to the customer list's menu that opens a signature page for the
 * customer selected there. The customer comes from Shared.SelectedCustomerEntity, which
 * CustomerListAddon fills when a customer is selected and clears on dispose. Any failure is logged
 * and shown in a dialog.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Ability.CustomerDisplay.Common;
using Intuit.RSG.AddonContracts;

namespace Ability.CustomerDisplay.QbposAddon
{
    [AccessPointMetadata(AccessPoint = POSAccessPoint.WantToMenuItem, Area = POSArea.CustomerList)]
    [Export(typeof(IAccessPoint))]
    public sealed class CustomerListAccessPoint : IAccessPoint
    {
        public CustomerListAccessPoint()
        { 
        }

        public string Caption
        {
            get { return @"View Signature(s)"; }
        }

        public void Dispose()
        {
        }

        public bool CanExecute(object parameter)
        {
            // Always enabled; the case where no customer is selected is handled inside Execute
            // instead.
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            try
            {
                // With no customer selected yet, nothing opens and no message is shown.
                if (Shared.SelectedCustomerEntity == null)
                    return; 
                
                var custSid = Shared.SelectedCustomerEntity.GetFieldValue<long>("CustSID");
                // The path is appended straight onto LocatorBaseUrl, so the base must end with a
                // separator; for CustSID 42 the query ends in listId=42.
                var url = Config.Settings.LocatorBaseUrl + $"Signature/CustomerSignatureView?clientId={Config.Settings.LocatorClientId}&listId={custSid}";
                // Passing a URL string hands it to the shell, which opens it in the default
                // browser.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                CdsLogger.Exception(ex);
                DialogView.ShowMessage(ex.Message, 10);
            }
        }
    }
}
