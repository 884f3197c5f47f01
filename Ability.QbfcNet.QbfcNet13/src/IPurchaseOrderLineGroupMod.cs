/*
 * Grouped-line change keyed by a TxnLineID member. It holds group item, quantity, unit and
 * OverrideUOMSetRef settings, plus a PurchaseOrderLineModList of IPurchaseOrderLineMod-shaped
 * entries.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPurchaseOrderLineGroupMod : IQBBase
	{
		IQBIDType TxnLineID
		{
			get;
		}

		IQBBaseRef ItemGroupRef
		{
			get;
		}

		IQBQuanType Quantity
		{
			get;
		}

		IQBStringType UnitOfMeasure
		{
			get;
		}

		IQBBaseRef OverrideUOMSetRef
		{
			get;
		}

		IPurchaseOrderLineModList PurchaseOrderLineModList
		{
			get;
		}
	}
}
