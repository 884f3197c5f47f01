/*
 * Exports a "Retrieve Signature" menu command for the former-receipts area to the host via MEF;
 * Execute delegates to Shared.RetrieveSelectedReceipt, so this class holds no state of its own.
 */
using Ability.CustomerDisplay.Common;
using Intuit.RSG.AddonContracts;
using System;
using System.ComponentModel.Composition;

namespace Ability.CustomerDisplay.QbposAddon
{
    [Export(typeof(IAccessPoint))]
    [AccessPointMetadata(AccessPoint = POSAccessPoint.WantToMenuItem, Area = POSArea.FormerReceipts)]
    public sealed class ReceiptHistoryAccessPoint_Retrieve : IAccessPoint
    {
        [ImportingConstructor]
        public ReceiptHistoryAccessPoint_Retrieve() { }

        public string Caption
        {
            get { return "Retrieve Signature"; }
        }
        public void Dispose() { }

        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            try
            {
                Shared.RetrieveSelectedReceipt();
            }
            catch (Exception e)
            {
                // Any exception is caught here, so a failed retrieval is logged and shown to the
                // user instead of escaping into the host's menu handling.
                CdsLogger.Exception(e);
                DialogView.ShowMessage(e.Message, 10);
            }
        }
    }
}
