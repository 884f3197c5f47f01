/*
 * Holds one item group line as returned in a response and converts it to and from XML. It adds a
 * description, a total amount, nested ItemLineRet entries and DataExt entries to the ID,
 * reference, quantity and unit fields. FromXml is the usual entry point: it creates a bare object
 * and assigns only the elements present. ToXml writes the values back in a fixed order, with the
 * nested lines and then the DataExt entries last.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupLineRet : IItemGroupLineRet
	{
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private QBAmountType _totalAmount;
		private ItemLineRetList _itemLineRetList;
		private DataExtList _dataExtList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupLineRet));

		/// <summary>
		/// With init true every wrapper and both lists exist but are unset or empty, so ToXml on
		/// such an object writes nothing at all.
		/// </summary>
		internal ItemGroupLineRet(bool init)
		{
			if (!init) return;
			_txnLineID = new QBIDType(true);
			_itemGroupRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_totalAmount = new QBAmountType(true);
			_itemLineRetList = new ItemLineRetList(true);
			_dataExtList = new DataExtList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBIDType TxnLineID { get { return _txnLineID; } }
		public IQBBaseRef ItemGroupRef { get { return _itemGroupRef; } }
		public IQBStringType Desc { get { return _desc; } }
		public IQBQuanType Quantity { get { return _quantity; } }
		public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
		public IQBBaseRef OverrideUOMSetRef { get { return _overrideUOMSetRef; } }
		public IQBAmountType TotalAmount { get { return _totalAmount; } }
		public IItemLineRetList ItemLineRetList { get { return _itemLineRetList; } }
		public IDataExtList DataExtList { get { return _dataExtList; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Each scalar is guarded twice: the null check covers objects parsed without that
			// element, and IsSet covers initialized but unassigned wrappers.
			if (_txnLineID != null && _txnLineID.IsSet()) { e = parent.OwnerDocument.CreateElement("TxnLineID"); e.InnerText = _txnLineID.ToXmlString(); parent.AppendChild(e); }
			if (_itemGroupRef != null) { e = parent.OwnerDocument.CreateElement("ItemGroupRef"); _itemGroupRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_desc != null && _desc.IsSet()) { e = parent.OwnerDocument.CreateElement("Desc"); e.InnerText = _desc.ToXmlString(); parent.AppendChild(e); }
			if (_quantity != null && _quantity.IsSet()) { e = parent.OwnerDocument.CreateElement("Quantity"); e.InnerText = _quantity.ToXmlString(); parent.AppendChild(e); }
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet()) { e = parent.OwnerDocument.CreateElement("UnitOfMeasure"); e.InnerText = _unitOfMeasure.ToXmlString(); parent.AppendChild(e); }
			// The reference element is built first and discarded unless the reference filled it,
			// which keeps empty reference elements out of the output.
			if (_overrideUOMSetRef != null) { e = parent.OwnerDocument.CreateElement("OverrideUOMSetRef"); _overrideUOMSetRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// TotalAmount uses QBAmountType, and its text comes from ToXmlString, so its
			// formatting is decided by that type.
			if (_totalAmount != null && _totalAmount.IsSet()) { e = parent.OwnerDocument.CreateElement("TotalAmount"); e.InnerText = _totalAmount.ToXmlString(); parent.AppendChild(e); }
			// ItemLineRet entries come before DataExt entries. Each is appended first and then
			// filled, so an entry writing nothing still leaves an empty element. Entries must be
			// ItemLineRet instances because of the foreach cast.
			if (_itemLineRetList != null) foreach (ItemLineRet item in _itemLineRetList) { e = parent.OwnerDocument.CreateElement("ItemLineRet"); parent.AppendChild(e); item.ToXml(e); }
			// This list holds DataExt entries, not DataExtRet, so the element name and cast here
			// are DataExt.
			if (_dataExtList != null) foreach (DataExt item in _dataExtList) { e = parent.OwnerDocument.CreateElement("DataExt"); parent.AppendChild(e); item.ToXml(e); }
		}

		internal static ItemGroupLineRet FromXml(XmlNode node)
		{
			ItemGroupLineRet obj = new ItemGroupLineRet(false);
			XmlElement el;
			// Scalars are read from the first child element with the matching name. A missing
			// element leaves the field and its property null.
			el = node["TxnLineID"]; if (el != null) { obj._txnLineID = new QBIDType(false); obj._txnLineID.SetAsString(el.InnerText); }
			el = node["ItemGroupRef"]; if (el != null) obj._itemGroupRef = QBBaseRef.FromXml(el);
			el = node["Desc"]; if (el != null) { obj._desc = new QBStringType(false); obj._desc.SetAsString(el.InnerText); }
			el = node["Quantity"]; if (el != null) { obj._quantity = new QBQuanType(false); obj._quantity.SetAsString(el.InnerText); }
			el = node["UnitOfMeasure"]; if (el != null) { obj._unitOfMeasure = new QBStringType(false); obj._unitOfMeasure.SetAsString(el.InnerText); }
			el = node["OverrideUOMSetRef"]; if (el != null) obj._overrideUOMSetRef = QBBaseRef.FromXml(el);
			// The amount text is handed to SetAsString unchanged, so parsing and any failure on
			// bad text belong to QBAmountType.
			el = node["TotalAmount"]; if (el != null) { obj._totalAmount = new QBAmountType(false); obj._totalAmount.SetAsString(el.InnerText); }
			// Every ItemLineRet child is parsed in document order. The list exists only if at
			// least one child was found.
			foreach (XmlNode n in node.SelectNodes("ItemLineRet")) { if (obj._itemLineRetList == null) obj._itemLineRetList = new ItemLineRetList(false); obj._itemLineRetList.Add(ItemLineRet.FromXml(n)); }
			// As above, DataExtList is null when the input has no DataExt children.
			foreach (XmlNode n in node.SelectNodes("DataExt")) { if (obj._dataExtList == null) obj._dataExtList = new DataExtList(false); obj._dataExtList.Add(DataExt.FromXml(n)); }
			return obj;
		}
	}
}
