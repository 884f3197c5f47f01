/*
 * Carries the values for changing one existing item group line and converts them to and from XML.
 * The values are the line ID, the group reference, quantity, unit of measure, an override
 * reference and nested ItemLineMod entries. ToXml writes the set values, TxnLineID first, and then
 * appends one ItemLineMod element per nested entry. FromXml does the reverse and leaves absent
 * parts null.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupLineMod : IItemGroupLineMod
	{
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private ItemLineModList _itemLineModList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupLineMod));

		/// <summary>
		/// The init flag decides between a ready-to-fill object (true, used by callers) and a bare
		/// one with null fields (false, used by FromXml).
		/// </summary>
		internal ItemGroupLineMod(bool init)
		{
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemGroupRef = new QBBaseRef(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_itemLineModList = new ItemLineModList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnLineID { get { return _txnLineID; } }
		public IQBBaseRef ItemGroupRef { get { return _itemGroupRef; } }
		public IQBQuanType Quantity { get { return _quantity; } }
		public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
		public IQBBaseRef OverrideUOMSetRef { get { return _overrideUOMSetRef; } }
		public IItemLineModList ItemLineModList { get { return _itemLineModList; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// TxnLineID is emitted first and only when set. With it unset, the output starts at
			// whichever later field has a value.
			if (_txnLineID != null && _txnLineID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnLineID"); e.InnerText = _txnLineID.ToXmlString(); parent.AppendChild(e); }
			if (_itemGroupRef != null) { e = parent.OwnerDocument.CreateElement("ItemGroupRef"); _itemGroupRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_quantity != null && _quantity.IsSet()) { e = parent.OwnerDocument.CreateElement("Quantity"); e.InnerText = _quantity.ToXmlString(); parent.AppendChild(e); }
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet()) { e = parent.OwnerDocument.CreateElement("UnitOfMeasure"); e.InnerText = _unitOfMeasure.ToXmlString(); parent.AppendChild(e); }
			// OverrideUOMSetRef follows the same rule as ItemGroupRef: its element is dropped if
			// the reference wrote no children.
			if (_overrideUOMSetRef != null) { e = parent.OwnerDocument.CreateElement("OverrideUOMSetRef"); _overrideUOMSetRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Nested lines are written after all scalar fields, in list order. Every entry is cast
			// to ItemLineMod and always yields an element, even an empty one. For example, two
			// entries give two sibling ItemLineMod elements.
			if (_itemLineModList != null) foreach (ItemLineMod item in _itemLineModList) { e = parent.OwnerDocument.CreateElement("ItemLineMod"); parent.AppendChild(e); item.ToXml(e); }
		}

		internal static ItemGroupLineMod FromXml(XmlNode node)
		{
			ItemGroupLineMod obj = new ItemGroupLineMod(false);
			XmlElement el;
			// A present TxnLineID element, even an empty one, creates the wrapper and passes its
			// text to SetAsString.
			el = node["TxnLineID"]; if (el != null) { obj._txnLineID = new QBIDType(false); obj._txnLineID.SetAsString(el.InnerText); }
			el = node["ItemGroupRef"]; if (el != null) obj._itemGroupRef = QBBaseRef.FromXml(el);
			el = node["Quantity"]; if (el != null) { obj._quantity = new QBQuanType(false); obj._quantity.SetAsString(el.InnerText); }
			el = node["UnitOfMeasure"]; if (el != null) { obj._unitOfMeasure = new QBStringType(false); obj._unitOfMeasure.SetAsString(el.InnerText); }
			el = node["OverrideUOMSetRef"]; if (el != null) obj._overrideUOMSetRef = QBBaseRef.FromXml(el);
			// ItemLineMod.FromXml parses each child in document order. The list stays null when no
			// ItemLineMod child exists.
			foreach (XmlNode n in node.SelectNodes("ItemLineMod")) { if (obj._itemLineModList == null) obj._itemLineModList = new ItemLineModList(false); obj._itemLineModList.Add(ItemLineMod.FromXml(n)); }
			return obj;
		}
	}
}
