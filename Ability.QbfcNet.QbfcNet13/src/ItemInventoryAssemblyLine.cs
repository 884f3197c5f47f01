/*
 * Holds one component line of an inventory assembly (an inventory item reference and a quantity)
 * and converts it to and from XML. ItemInventoryAssemblyLineList collects these lines and creates
 * new ones through Append.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemInventoryAssemblyLine : IItemInventoryAssemblyLine
	{
		private QBBaseRef _itemInventoryRef;
		private QBQuanType _quantity;
		private ObjectType _type = new ObjectType(typeof(ItemInventoryAssemblyLine));

		/// <summary>
		/// init false leaves both fields null; FromXml uses this and assigns only what the element
		/// contains.
		/// </summary>
		internal ItemInventoryAssemblyLine(bool init)
		{
			if (!init) return;
			_itemInventoryRef = new QBBaseRef(true);
			_quantity = new QBQuanType(true);
		}

		public IObjectType Type { get { return _type; } }
		public IQBBaseRef ItemInventoryRef { get { return _itemInventoryRef; } }
		public IQBQuanType Quantity { get { return _quantity; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// The reference element is kept only if the reference wrote a child into it; Quantity
			// is written only when set.
			if (_itemInventoryRef != null) { e = parent.OwnerDocument.CreateElement("ItemInventoryRef"); _itemInventoryRef.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_quantity != null && _quantity.IsSet()) { e = parent.OwnerDocument.CreateElement("Quantity"); e.InnerText = _quantity.ToXmlString(); parent.AppendChild(e); }
		}

		internal static ItemInventoryAssemblyLine FromXml(XmlNode node)
		{
			ItemInventoryAssemblyLine obj = new ItemInventoryAssemblyLine(false);
			XmlElement el;
			// Each field is taken from the first child element with the matching name, and a
			// missing element leaves that property null.
			el = node["ItemInventoryRef"]; if (el != null) obj._itemInventoryRef = QBBaseRef.FromXml(el);
			el = node["Quantity"]; if (el != null) { obj._quantity = new QBQuanType(false); obj._quantity.SetAsString(el.InnerText); }
			return obj;
		}
	}
	public interface IItemInventoryAssemblyLineList : IQBBaseListType<IItemInventoryAssemblyLine> { }
	public class ItemInventoryAssemblyLineList : QBBaseListType<IItemInventoryAssemblyLine>, IItemInventoryAssemblyLineList
	{
		private ObjectType _type = new ObjectType(typeof(ItemInventoryAssemblyLineList));
		internal ItemInventoryAssemblyLineList(bool init) { }
		public override IObjectType Type { get { return _type; } }
		/// <summary>
		/// Append returns a line whose reference and quantity wrappers already exist. The list's
		/// own constructor ignores its flag.
		/// </summary>
		public override IItemInventoryAssemblyLine Append() { ItemInventoryAssemblyLine obj = new ItemInventoryAssemblyLine(true); Add(obj); return obj; }
	}
}
