/*
 * Carries one returned inventory adjustment line and moves it between object fields and XML
 * elements. FromXml fills a fresh init-false instance only from the elements it finds, leaving the
 * other fields null. ToXml emits the fields back in declaration order, skipping null and unset
 * values. InventoryAdjustmentRet uses both methods for each of its lines.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class InventoryAdjustmentLineRet : IInventoryAdjustmentLineRet
	{
		private QBIDType _txnLineID;
		private QBBaseRef _itemRef;
		private ORSerialLotNumberPreference _orSerialLotNumberPreference;
		private QBBaseRef _inventorySiteLocationRef;
		private QBQuanType _quantityDifference;
		private QBAmountType _valueDifference;
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineRet));

		/// <summary>
		/// init false leaves every field null, so FromXml can allocate only what the XML holds.
		/// init true allocates all six, as Append relies on.
		/// </summary>
		internal InventoryAdjustmentLineRet(bool init)
		{
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemRef = new QBBaseRef(true);
			_orSerialLotNumberPreference = new ORSerialLotNumberPreference(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_quantityDifference = new QBQuanType(true);
			_valueDifference = new QBAmountType(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnLineID { get { return _txnLineID; } }
		public IQBBaseRef ItemRef { get { return _itemRef; } }
		public IORSerialLotNumberPreference ORSerialLotNumberPreference { get { return _orSerialLotNumberPreference; } }
		public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
		public IQBQuanType QuantityDifference { get { return _quantityDifference; } }
		public IQBAmountType ValueDifference { get { return _valueDifference; } }

		/// <summary>
		/// For example, a line parsed from XML holding only TxnLineID and QuantityDifference has
		/// those two fields plus the OR field allocated. Provided both report IsSet(), this writes
		/// TxnLineID, then whatever the OR field writes, then QuantityDifference.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			if (_txnLineID != null && _txnLineID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnLineID"); e.InnerText = _txnLineID.ToXmlString(); parent.AppendChild(e); }
			if (_itemRef != null) { e = parent.OwnerDocument.CreateElement("ItemRef"); _itemRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Writes into parent directly, so the preference's output sits between ItemRef and
			// InventorySiteLocationRef.
			if (_orSerialLotNumberPreference != null) _orSerialLotNumberPreference.ToXml(parent);
			if (_inventorySiteLocationRef != null) { e = parent.OwnerDocument.CreateElement("InventorySiteLocationRef"); _inventorySiteLocationRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_quantityDifference != null && _quantityDifference.IsSet()) { e = parent.OwnerDocument.CreateElement("QuantityDifference"); e.InnerText = _quantityDifference.ToXmlString(); parent.AppendChild(e); }
			if (_valueDifference != null && _valueDifference.IsSet()) { e = parent.OwnerDocument.CreateElement("ValueDifference"); e.InnerText = _valueDifference.ToXmlString(); parent.AppendChild(e); }
		}

		internal static InventoryAdjustmentLineRet FromXml(XmlNode node)
		{
			InventoryAdjustmentLineRet obj = new InventoryAdjustmentLineRet(false);
			XmlElement el;
			el = node["TxnLineID"]; if (el != null) { obj._txnLineID = new QBIDType(false); obj._txnLineID.SetAsString(el.InnerText); }
			el = node["ItemRef"]; if (el != null) obj._itemRef = QBBaseRef.FromXml(el);
			// Assigned unconditionally from the whole line node, so
			// ORSerialLotNumberPreference.FromXml decides this field's value, not an element check
			// here.
			obj._orSerialLotNumberPreference = global::Ability.QbfcNet.QbfcNet13.ORSerialLotNumberPreference.FromXml(node);
			el = node["InventorySiteLocationRef"]; if (el != null) obj._inventorySiteLocationRef = QBBaseRef.FromXml(el);
			el = node["QuantityDifference"]; if (el != null) { obj._quantityDifference = new QBQuanType(false); obj._quantityDifference.SetAsString(el.InnerText); }
			el = node["ValueDifference"]; if (el != null) { obj._valueDifference = new QBAmountType(false); obj._valueDifference.SetAsString(el.InnerText); }
			return obj;
		}
	}
	public interface IInventoryAdjustmentLineRetList : IQBBaseListType<IInventoryAdjustmentLineRet> { }
	public class InventoryAdjustmentLineRetList : QBBaseListType<IInventoryAdjustmentLineRet>, IInventoryAdjustmentLineRetList
	{
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineRetList));
		internal InventoryAdjustmentLineRetList(bool init) { }
		public override IObjectType Type { get { return _type; } }
		/// <summary>
		/// The line is added to the list before it is returned, so the caller fills a line that is
		/// already in the list.
		/// </summary>
		public override IInventoryAdjustmentLineRet Append() { InventoryAdjustmentLineRet obj = new InventoryAdjustmentLineRet(true); Add(obj); return obj; }
	}
}
