/*
 * Carries the values for adding one item group line and converts them to and from XML. The values
 * are a group reference, a description, a quantity, a unit of measure, two inventory site
 * references and DataExt entries. Callers fill an initialized object through its properties. ToXml
 * then writes the set values in a fixed element order under a given parent. FromXml rebuilds an
 * object that holds only the elements present in the input, leaving the rest null.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupLineAdd : IItemGroupLineAdd
	{
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private DataExtList _dataExtList;
		private ObjectType _type = new ObjectType(typeof(ItemGroupLineAdd));

		/// <summary>
		/// Passing false leaves every field null, and that includes the DataExt list. An object
		/// made this way has null properties until FromXml assigns them, so callers must not write
		/// through them.
		/// </summary>
		internal ItemGroupLineAdd(bool init)
		{
			if (!init) return;
			_itemGroupRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_dataExtList = new DataExtList(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBBaseRef ItemGroupRef { get { return _itemGroupRef; } }
		public IQBStringType Desc { get { return _desc; } }
		public IQBQuanType Quantity { get { return _quantity; } }
		public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
		public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
		public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
		public IDataExtList DataExtList { get { return _dataExtList; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Each reference gets its own element, which is appended only if the reference wrote
			// at least one child. A freshly created, unset reference therefore produces nothing.
			if (_itemGroupRef != null) { e = parent.OwnerDocument.CreateElement("ItemGroupRef"); _itemGroupRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Plain values are written only when non-null and IsSet. For example, a new object
			// with only Quantity set emits a single Quantity element, plus any DataExt entries.
			if (_desc != null && _desc.IsSet()) { e = parent.OwnerDocument.CreateElement("Desc"); e.InnerText = _desc.ToXmlString(); parent.AppendChild(e); }
			if (_quantity != null && _quantity.IsSet()) { e = parent.OwnerDocument.CreateElement("Quantity"); e.InnerText = _quantity.ToXmlString(); parent.AppendChild(e); }
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet()) { e = parent.OwnerDocument.CreateElement("UnitOfMeasure"); e.InnerText = _unitOfMeasure.ToXmlString(); parent.AppendChild(e); }
			if (_inventorySiteRef != null) { e = parent.OwnerDocument.CreateElement("InventorySiteRef"); _inventorySiteRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_inventorySiteLocationRef != null) { e = parent.OwnerDocument.CreateElement("InventorySiteLocationRef"); _inventorySiteLocationRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			// Each DataExt element is appended before the entry fills it, so an entry that writes
			// nothing still leaves an empty DataExt element. The foreach casts every entry to
			// DataExt, so any other implementation in the list throws InvalidCastException.
			if (_dataExtList != null) foreach (DataExt item in _dataExtList) { e = parent.OwnerDocument.CreateElement("DataExt"); parent.AppendChild(e); item.ToXml(e); }
		}

		internal static ItemGroupLineAdd FromXml(XmlNode node)
		{
			ItemGroupLineAdd obj = new ItemGroupLineAdd(false);
			XmlElement el;
			// Lookups are by name, so the order of elements in the input does not matter, but
			// ToXml will re-emit them in its own fixed order.
			el = node["ItemGroupRef"]; if (el != null) obj._itemGroupRef = QBBaseRef.FromXml(el);
			el = node["Desc"]; if (el != null) { obj._desc = new QBStringType(false); obj._desc.SetAsString(el.InnerText); }
			el = node["Quantity"]; if (el != null) { obj._quantity = new QBQuanType(false); obj._quantity.SetAsString(el.InnerText); }
			el = node["UnitOfMeasure"]; if (el != null) { obj._unitOfMeasure = new QBStringType(false); obj._unitOfMeasure.SetAsString(el.InnerText); }
			el = node["InventorySiteRef"]; if (el != null) obj._inventorySiteRef = QBBaseRef.FromXml(el);
			el = node["InventorySiteLocationRef"]; if (el != null) obj._inventorySiteLocationRef = QBBaseRef.FromXml(el);
			// The list is created only when the first DataExt is found. With none, DataExtList
			// stays null rather than empty.
			foreach (XmlNode n in node.SelectNodes("DataExt")) { if (obj._dataExtList == null) obj._dataExtList = new DataExtList(false); obj._dataExtList.Add(DataExt.FromXml(n)); }
			return obj;
		}
	}
}
