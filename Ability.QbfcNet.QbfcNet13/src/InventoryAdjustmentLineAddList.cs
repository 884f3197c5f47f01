/*
 * A typed list of inventory adjustment lines. Append builds an initialized line, adds it, and
 * returns it for the caller to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class InventoryAdjustmentLineAddList : QBBaseListType<IInventoryAdjustmentLineAdd>, IInventoryAdjustmentLineAddList
    {

		ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineAddList));
		public override IObjectType Type { get { return _type; } }

		/// <summary>
		/// The init argument is ignored.
		/// </summary>
		internal InventoryAdjustmentLineAddList(bool init) { }

		public override IInventoryAdjustmentLineAdd Append() {
			InventoryAdjustmentLineAdd obj = new InventoryAdjustmentLineAdd(true);
			Add(obj);
			return obj;
		}

	}
}
