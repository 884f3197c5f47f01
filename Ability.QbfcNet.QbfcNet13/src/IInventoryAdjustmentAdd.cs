/*
 * Request to add an inventory adjustment: account, date, reference number, site, customer, class,
 * memo, external GUID, the adjustment lines and returned-element selection.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IInventoryAdjustmentAdd : IQBBase
	{
		IQBStringType defMacro { get; }
		IQBBaseRef AccountRef { get; }
		IQBDateType TxnDate { get; }
		IQBStringType RefNumber { get; }
		IQBBaseRef InventorySiteRef { get; }
		IQBBaseRef CustomerRef { get; }
		IQBBaseRef ClassRef { get; }
		IQBStringType Memo { get; }
		IQBGUIDType ExternalGUID { get; }
		IInventoryAdjustmentLineAddList InventoryAdjustmentLineAddList { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
