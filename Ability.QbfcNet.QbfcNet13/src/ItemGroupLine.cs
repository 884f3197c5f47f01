/*
 * Holds one line of an item group (an item reference, a quantity and a unit of measure) and moves
 * it to and from XML. A line built with init true gets empty wrappers that callers fill through
 * the properties. ToXml then writes only the parts that carry a value, and FromXml rebuilds a line
 * holding only the elements it finds. ItemGroupLineList creates new, ready-to-fill lines through
 * Append.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemGroupLine : IItemGroupLine
	{
		private QBBaseRef _itemRef;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private ObjectType _type = new ObjectType(typeof(ItemGroupLine));

		/// <summary>
		/// With init false every field stays null, so each property returns null until FromXml
		/// assigns it. FromXml relies on this to tell an absent element from a present one.
		/// </summary>
		internal ItemGroupLine(bool init)
		{
			if (!init) return;
			_itemRef = new QBBaseRef(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBBaseRef ItemRef { get { return _itemRef; } }
		public IQBQuanType Quantity { get { return _quantity; } }
		public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// Parent must belong to an XmlDocument, because elements are created through
			// OwnerDocument. The ItemRef element is kept only if the reference wrote at least one
			// child into it, so an unset reference leaves no element.
			if (_itemRef != null) { e = parent.OwnerDocument.CreateElement("ItemRef"); _itemRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_quantity != null && _quantity.IsSet()) { e = parent.OwnerDocument.CreateElement("Quantity"); e.InnerText = _quantity.ToXmlString(); parent.AppendChild(e); }
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet()) { e = parent.OwnerDocument.CreateElement("UnitOfMeasure"); e.InnerText = _unitOfMeasure.ToXmlString(); parent.AppendChild(e); }
		}

		internal static ItemGroupLine FromXml(XmlNode node)
		{
			ItemGroupLine obj = new ItemGroupLine(false);
			XmlElement el;
			el = node["ItemRef"]; if (el != null) obj._itemRef = QBBaseRef.FromXml(el);
			// node["Quantity"] takes the first child element of that name, so any later repeats
			// are ignored.
			el = node["Quantity"]; if (el != null) { obj._quantity = new QBQuanType(false); obj._quantity.SetAsString(el.InnerText); }
			el = node["UnitOfMeasure"]; if (el != null) { obj._unitOfMeasure = new QBStringType(false); obj._unitOfMeasure.SetAsString(el.InnerText); }
			return obj;
		}
	}
	public interface IItemGroupLineList : IQBBaseListType<IItemGroupLine> { }
	public class ItemGroupLineList : QBBaseListType<IItemGroupLine>, IItemGroupLineList
	{
		private ObjectType _type = new ObjectType(typeof(ItemGroupLineList));
		internal ItemGroupLineList(bool init) { }
		public override IObjectType Type { get { return _type; } }
		/// <summary>
		/// Append builds a line with all wrappers created, adds it and returns it, so callers can
		/// set its fields at once. The list constructor ignores its flag.
		/// </summary>
		public override IItemGroupLine Append() { ItemGroupLine obj = new ItemGroupLine(true); Add(obj); return obj; }
	}
}
