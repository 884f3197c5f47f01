/*
 * Follows document selection in the POS former-receipts area and keeps the selected receipt in
 * Shared.SelectedReceiptEntity, where the two menu access points read it.
 */
using System;
using System.ComponentModel.Composition;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;
using System.Reactive.Linq;

namespace Ability.CustomerDisplay.QbposAddon
{
  [Export(typeof(IAddon))]
  [AddonMetadata(Area = POSArea.FormerReceipts)]
  public sealed class ReceiptHistoryAddon : IAddon
  {
    private readonly IDisposable _selectedReceiptChanged;

    [ImportingConstructor]
    public ReceiptHistoryAddon(IPOSService service)
    {
      // Only receipt-type selections pass the filter, so picking another kind of document keeps
      // the previous receipt stored.
      _selectedReceiptChanged = service.WhenDocumentSelected.Where(x => x.SchemaType == POSSchemaType.Receipt).Subscribe(UpdateSelectedReceipt);
    }

    private void UpdateSelectedReceipt(IPOSEntityReader receipt)
    {
      Shared.SelectedReceiptEntity = receipt;
    }

    public void Dispose()
    {
      // The stored receipt is cleared first, so the access points return early and do nothing
      // after teardown.
      Shared.SelectedReceiptEntity = null;
      _selectedReceiptChanged.Dispose();
    }
  }
}
