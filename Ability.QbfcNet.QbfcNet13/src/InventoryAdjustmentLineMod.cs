/*
 * Holds the fields of one inventory adjustment line being modified and copies them to and from
 * XML. An instance built with init true has every field allocated. FromXml starts from init false
 * and allocates only the fields whose elements it finds, so a parsed instance can return null from
 * a property whose element was absent. ToXml writes the fields back in declaration order and skips
 * null or unset ones. InventoryAdjustmentLineModList.Append hands callers a fully allocated line
 * that is already in the list.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class InventoryAdjustmentLineMod : IInventoryAdjustmentLineMod
	{
		private QBIDType _txnLineID;
		private QBBaseRef _itemRef;
		private ORTypeAdjustmentMod _orTypeAdjustmentMod;
		private QBBaseRef _inventorySiteLocationRef;
		private QBQuanType _quantityDifference;
		private QBAmountType _valueDifference;
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineMod));

		internal InventoryAdjustmentLineMod(bool init)
		{
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemRef = new QBBaseRef(true);
			_orTypeAdjustmentMod = new ORTypeAdjustmentMod(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_quantityDifference = new QBQuanType(true);
			_valueDifference = new QBAmountType(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnLineID { get { return _txnLineID; } }
		public IQBBaseRef ItemRef { get { return _itemRef; } }
		public IORTypeAdjustmentMod ORTypeAdjustmentMod { get { return _orTypeAdjustmentMod; } }
		public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
		public IQBQuanType QuantityDifference { get { return _quantityDifference; } }
		public IQBAmountType ValueDifference { get { return _valueDifference; } }

		/// <summary>
		/// New elements come from parent.OwnerDocument, which is null when parent is an
		/// XmlDocument, so parent must be a node inside a document. Scalars are written only when
		/// IsSet() is true. A reference element is built first and appended only if the reference
		/// wrote children into it, so an empty ItemRef leaves no element.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			if (_txnLineID != null && _txnLineID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnLineID"); e.InnerText = _txnLineID.ToXmlString(); parent.AppendChild(e); }
			if (_itemRef != null) { e = parent.OwnerDocument.CreateElement("ItemRef"); _itemRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// The OR choice writes into parent directly, with no wrapper element made here, so its
			// output lands between ItemRef and InventorySiteLocationRef.
			if (_orTypeAdjustmentMod != null) _orTypeAdjustmentMod.ToXml(parent);
			if (_inventorySiteLocationRef != null) { e = parent.OwnerDocument.CreateElement("InventorySiteLocationRef"); _inventorySiteLocationRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_quantityDifference != null && _quantityDifference.IsSet()) { e = parent.OwnerDocument.CreateElement("QuantityDifference"); e.InnerText = _quantityDifference.ToXmlString(); parent.AppendChild(e); }
			if (_valueDifference != null && _valueDifference.IsSet()) { e = parent.OwnerDocument.CreateElement("ValueDifference"); e.InnerText = _valueDifference.ToXmlString(); parent.AppendChild(e); }
		}

		/// <summary>
		/// node[name] looks only at direct children and returns the first match, so a repeated
		/// element is ignored after its first copy.
		/// </summary>
		internal static InventoryAdjustmentLineMod FromXml(XmlNode node)
		{
			InventoryAdjustmentLineMod obj = new InventoryAdjustmentLineMod(false);
			XmlElement el;
			el = node["TxnLineID"]; if (el != null) { obj._txnLineID = new QBIDType(false); obj._txnLineID.SetAsString(el.InnerText); }
			el = node["ItemRef"]; if (el != null) obj._itemRef = QBBaseRef.FromXml(el);
			// Assigned without a presence check, because the OR type receives the whole line node
			// rather than one child element. The global:: qualifier binds the call to the class in
			// Zenlenix.QbfcNet.QbfcNet13.
			obj._orTypeAdjustmentMod = global::Zenlenix.QbfcNet.QbfcNet13.ORTypeAdjustmentMod.FromXml(node);
			el = node["InventorySiteLocationRef"]; if (el != null) obj._inventorySiteLocationRef = QBBaseRef.FromXml(el);
			el = node["QuantityDifference"]; if (el != null) { obj._quantityDifference = new QBQuanType(false); obj._quantityDifference.SetAsString(el.InnerText); }
			el = node["ValueDifference"]; if (el != null) { obj._valueDifference = new QBAmountType(false); obj._valueDifference.SetAsString(el.InnerText); }
			return obj;
		}
	}
	public interface IInventoryAdjustmentLineModList : IQBBaseListType<IInventoryAdjustmentLineMod> { }
	public class InventoryAdjustmentLineModList : QBBaseListType<IInventoryAdjustmentLineMod>, IInventoryAdjustmentLineModList
	{
		private ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineModList));
		internal InventoryAdjustmentLineModList(bool init) { }
		public override IObjectType Type { get { return _type; } }
		/// <summary>
		/// The new line is built with init true, so all its fields are allocated, unlike the lines
		/// FromXml produces.
		/// </summary>
		public override IInventoryAdjustmentLineMod Append() { InventoryAdjustmentLineMod obj = new InventoryAdjustmentLineMod(true); Add(obj); return obj; }
	}
}
