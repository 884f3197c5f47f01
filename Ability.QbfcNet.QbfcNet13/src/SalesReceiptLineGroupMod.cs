using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Interface: ISalesReceiptLineGroupMod

	/// <summary>
	/// The interface for type: ISalesReceiptLineGroupMod
	/// </summary>
	public interface ISalesReceiptLineGroupMod : IQBBase
	{
		/// <summary>
		/// The transaction line ID of the group line in the sales receipt.
		/// </summary>
		IQBIDType TxnLineID { get; }

		/// <summary>
		/// The item group item associated with the group being modified.
		/// </summary>
		IQBBaseRef ItemGroupRef { get; }

		/// <summary>
		/// The number of times to reprint this item group.
		/// </summary>
		IQBQuanType Quantity { get; }

		/// <summary>
		/// The name of the unit of measure for the quantity.
		/// </summary>
		IQBStringType UnitOfMeasure { get; }

		/// <summary>
		/// Overrides the unit of measure set associated with the item.
		/// </summary>
		IQBBaseRef OverrideUOMSetRef { get; }

		/// <summary>
		/// Line items that make up the item group for this line.
		/// </summary>
		ISalesReceiptLineModList SalesReceiptLineModList { get; }

	}
	#endregion

	#region Class: SalesReceiptLineGroupMod

	/// <summary>
	/// A group line being modified in a sales receipt.
	/// </summary>
	public class SalesReceiptLineGroupMod : ISalesReceiptLineGroupMod, IQBBase
	{
		/// <summary>
		/// Every field is null unless the init constructor or FromXml assigns it. A field left null
		/// by FromXml is skipped.
		/// </summary>
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private SalesReceiptLineModList _salesReceiptLineModList;
		private ObjectType _type = new ObjectType(typeof(SalesReceiptLineGroupMod));

		/// <summary>
		/// With init true, every field gets an empty holder. With init false, all fields stay null,
		/// so FromXml creates only the fields whose elements are present.
		/// </summary>
		internal SalesReceiptLineGroupMod(bool init)
		{
			if (init)
			{
				_txnLineID = new QBIDType(true);
				_itemGroupRef = new QBBaseRef(true);
				_quantity = new QBQuanType(true);
				_unitOfMeasure = new QBStringType(true);
				_overrideUOMSetRef = new QBBaseRef(true);
				_salesReceiptLineModList = new SalesReceiptLineModList(true);
			}
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		[XmlElement("TxnLineID")]
		public IQBIDType TxnLineID
		{
			get { return _txnLineID; }
		}

		[XmlElement("ItemGroupRef")]
		public IQBBaseRef ItemGroupRef
		{
			get { return _itemGroupRef; }
		}

		[XmlElement("Quantity")]
		public IQBQuanType Quantity
		{
			get { return _quantity; }
		}

		[XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get { return _unitOfMeasure; }
		}

		[XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef
		{
			get { return _overrideUOMSetRef; }
		}

		[XmlElement("SalesReceiptLineMod")]
		public ISalesReceiptLineModList SalesReceiptLineModList
		{
			get { return _salesReceiptLineModList; }
		}

		/// <summary>
		/// Writes child elements in a fixed order that follows the field order. FromXml looks
		/// elements up by name, so reading does not depend on this order.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			XmlDocument doc = parent.OwnerDocument;

			if (_txnLineID != null && _txnLineID.IsSet())
			{
				// The element is still appended when ToXmlString returns null, giving an empty
				// TxnLineID element.
				XmlElement element = doc.CreateElement("TxnLineID");
				string text = _txnLineID.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}
			else if (_txnLineID != null && _txnLineID.IsSetUseMacro())
			{
				XmlElement element = doc.CreateElement("TxnLineID");
				parent.AppendChild(element);
				XmlAttribute macro = doc.CreateAttribute("useMacro");
				element.Attributes.Append(macro);
				macro.Value = _txnLineID.GetValueUseMacro();
			}

			if (_itemGroupRef != null)
			{
				// The reference writes into a detached element first. The element is attached only
				// if the reference produced child nodes, so an empty reference is left out of the
				// output.
				XmlElement element = doc.CreateElement("ItemGroupRef");
				_itemGroupRef.ToXml(element);
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			if (_quantity != null && _quantity.IsSet())
			{
				XmlElement element = doc.CreateElement("Quantity");
				string text = _quantity.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				XmlElement element = doc.CreateElement("UnitOfMeasure");
				string text = _unitOfMeasure.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			if (_overrideUOMSetRef != null)
			{
				XmlElement element = doc.CreateElement("OverrideUOMSetRef");
				_overrideUOMSetRef.ToXml(element);
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			if (_salesReceiptLineModList != null)
			{
				// Writes one SalesReceiptLineMod element per entry, with no wrapping list element.
				// FromXml reads them back the same way.
				foreach (SalesReceiptLineMod line in _salesReceiptLineModList)
				{
					XmlElement element = doc.CreateElement("SalesReceiptLineMod");
					// The element is attached to the parent before the line writes its own
					// children into it.
					parent.AppendChild(element);
					line.ToXml(element);
				}
			}
		}

		/// <summary>
		/// Builds an instance from a group element. The indexer returns only the first direct child
		/// with each name, so a repeated element is ignored after its first occurrence.
		/// </summary>
		internal static SalesReceiptLineGroupMod FromXml(XmlNode node)
		{
			SalesReceiptLineGroupMod result = new SalesReceiptLineGroupMod(false);

			XmlNode child = node["TxnLineID"];
			if (child != null)
			{
				result._txnLineID = new QBIDType(false);
				// The element text is passed as is; parsing and validation are left to
				// SetAsString.
				result._txnLineID.SetAsString(child.InnerText);
			}

			child = node["ItemGroupRef"];
			if (child != null)
				result._itemGroupRef = QBBaseRef.FromXml(child);

			child = node["Quantity"];
			if (child != null)
			{
				result._quantity = new QBQuanType(false);
				result._quantity.SetAsString(child.InnerText);
			}

			child = node["UnitOfMeasure"];
			if (child != null)
			{
				result._unitOfMeasure = new QBStringType(false);
				result._unitOfMeasure.SetAsString(child.InnerText);
			}

			child = node["OverrideUOMSetRef"];
			if (child != null)
				result._overrideUOMSetRef = QBBaseRef.FromXml(child);

			// A relative name matches only direct children, not lines nested deeper. The list
			// stays null when there are none, and ToXml skips a null list.
			XmlNodeList lines = node.SelectNodes("SalesReceiptLineMod");
			if (lines != null && lines.Count > 0)
			{
				result._salesReceiptLineModList = new SalesReceiptLineModList(false);
				foreach (XmlNode line in lines)
					result._salesReceiptLineModList.Add(SalesReceiptLineMod.FromXml(line));
			}

			return result;
		}
	}
	#endregion
}
