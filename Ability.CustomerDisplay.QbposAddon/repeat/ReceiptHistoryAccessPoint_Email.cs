/*
 * Adds an "Email Receipt" entry to the want-to menu of the former-receipts screen, exported
 * through MEF so the host can discover it; Execute hands the work to Shared.EmailSelectedReceipt
 * and ignores its parameter.
 */
using Ability.CustomerDisplay.Common;
using Intuit.RSG.AddonContracts;
using System;
using System.ComponentModel.Composition;

namespace Ability.CustomerDisplay.QbposAddon
{
    [Export(typeof(IAccessPoint))]
    [AccessPointMetadata(AccessPoint = POSAccessPoint.WantToMenuItem, Area = POSArea.FormerReceipts)]
    public sealed class ReceiptHistoryAccessPoint_Email : IAccessPoint
    {
        [ImportingConstructor]
        public ReceiptHistoryAccessPoint_Email() { }

        public string Caption
        {
            get { return "Email Receipt"; }
        }

        public void Dispose() { }

        /// <summary>
        /// Returns true for every parameter, so the item stays enabled; nothing in this class
        /// raises CanExecuteChanged.
        /// </summary>
        public bool CanExecute(object parameter) { return true; }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            try
            {
                Shared.EmailSelectedReceipt();
            }
            catch (Exception e)
            {
                CdsLogger.Exception(e);
                DialogView.ShowMessage(e.Message, 10);
            }
        }
    }
}
