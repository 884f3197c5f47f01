/*
 * Adds an "Email Receipt" item to the POS former-receipts menu, exported for MEF discovery.
 * Running it emails the receipt that ReceiptHistoryAddon last recorded as selected, through
 * Shared.
 */
using System;
using System.ComponentModel.Composition;
using Ability.CustomerDisplay.Common;
using Intuit.RSG.AddonContracts;

namespace Ability.CustomerDisplay.QbposAddon
{
  [Export(typeof(IAccessPoint))]
  [AccessPointMetadata(AccessPoint = POSAccessPoint.WantToMenuItem, Area = POSArea.FormerReceipts)]
  public sealed class ReceiptHistoryAccessPoint_Email : IAccessPoint
  {
    [ImportingConstructor]
    public ReceiptHistoryAccessPoint_Email() {}

    public string Caption => @"Email Receipt";

    public void Dispose()
    {
    }

    public bool CanExecute(object parameter) => true;

    public event EventHandler CanExecuteChanged;

    public void Execute(object parameter)
    {
      // Any failure is logged and shown in a dialog rather than being thrown back into the host.
      try { Shared.EmailSelectedReceipt(); }
      catch (Exception e) { CdsLogger.Exception(e); DialogView.ShowMessage(e.Message, 10); }
    }
  }
}
