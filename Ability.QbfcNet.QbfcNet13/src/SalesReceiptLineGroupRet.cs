/*
 * Turns one group line of a sales receipt, as carried in XML, into typed fields and back again.
 * FromXml starts from an instance built with init false, so every field begins null, and fills
 * only the fields whose elements are present. ToXml writes the fields back in a fixed order and
 * leaves out any that are null or unset. Nested lines and data extensions are handed to
 * SalesReceiptLineRet and DataExtRet, which read and write their own elements.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region Interface: ISalesReceiptLineGroupRet

	/// <summary>
	/// The interface for type: ISalesReceiptLineGroupRet
	/// </summary>
	public interface ISalesReceiptLineGroupRet : IQBBase
	{
		/// <summary>
		/// Unique identifier that is used for referencing lines.
		/// </summary>
		IQBIDType TxnLineID { get; }

		/// <summary>
		/// The item group item.
		/// </summary>
		IQBBaseRef ItemGroupRef { get; }

		/// <summary>
		/// The optional description.
		/// </summary>
		IQBStringType Desc { get; }

		/// <summary>
		/// The number of times to print this item group.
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
		/// Indicates whether the items in the item group are printed.
		/// </summary>
		IQBBoolType IsPrintItemsInGroup { get; }

		/// <summary>
		/// Total amount of all the lines, including subtotals and price adjustments
		/// associated with the item group, as they are printed. This amount is quantity x
		/// regular rate.
		/// </summary>
		IQBAmountType TotalAmount { get; }

		/// <summary>
		/// The service date for the item.
		/// </summary>
		IQBDateType ServiceDate { get; }

		/// <summary>
		/// The line item that makes up the group.
		/// </summary>
		ISalesReceiptLineRetList SalesReceiptLineRetList { get; }

		/// <summary>
		/// Data extensions defined for the item group.
		/// </summary>
		IDataExtRetList DataExtRetList { get; }

	}
	#endregion

	#region Class: SalesReceiptLineGroupRet

	/// <summary>
	/// A group line returned in a sales receipt.
	/// </summary>
	public class SalesReceiptLineGroupRet : ISalesReceiptLineGroupRet, IQBBase
	{
		/// <summary>
		/// A field left null by FromXml is skipped.
		/// </summary>
		private QBIDType _txnLineID;
		private QBBaseRef _itemGroupRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private QBBoolType _isPrintItemsInGroup;
		private QBAmountType _totalAmount;
		private QBDateType _serviceDate;
		private SalesReceiptLineRetList _salesReceiptLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// Made for every instance, whatever init is, so Type never returns null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(SalesReceiptLineGroupRet));

		/// <summary>
		/// With init true, every field gets a fresh object built with true, so no getter returns
		/// null. With init false, every field stays null, and FromXml relies on this so that a
		/// missing element stays distinguishable from a present one.
		/// </summary>
		internal SalesReceiptLineGroupRet(bool init)
		{
			if (init)
			{
				_txnLineID = new QBIDType(true);
				_itemGroupRef = new QBBaseRef(true);
				_desc = new QBStringType(true);
				_quantity = new QBQuanType(true);
				_unitOfMeasure = new QBStringType(true);
				_overrideUOMSetRef = new QBBaseRef(true);
				_isPrintItemsInGroup = new QBBoolType(true);
				_totalAmount = new QBAmountType(true);
				_serviceDate = new QBDateType(true);
				_salesReceiptLineRetList = new SalesReceiptLineRetList(true);
				_dataExtRetList = new DataExtRetList(true);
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

		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get { return _desc; }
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

		[XmlElement("IsPrintItemsInGroup")]
		public IQBBoolType IsPrintItemsInGroup
		{
			get { return _isPrintItemsInGroup; }
		}

		[XmlElement("TotalAmount")]
		public IQBAmountType TotalAmount
		{
			get { return _totalAmount; }
		}

		[XmlElement("ServiceDate")]
		public IQBDateType ServiceDate
		{
			get { return _serviceDate; }
		}

		[XmlElement("SalesReceiptLineRet")]
		public ISalesReceiptLineRetList SalesReceiptLineRetList
		{
			get { return _salesReceiptLineRetList; }
		}

		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		internal void ToXml(XmlNode parent)
		{
			XmlDocument doc = parent.OwnerDocument;

			// A simple value is written only when its field is non-null and IsSet is true. If
			// ToXmlString then returns null, the element is still appended, just empty. Desc,
			// Quantity, UnitOfMeasure, IsPrintItemsInGroup, TotalAmount and ServiceDate below
			// follow this same pattern.
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				XmlElement element = doc.CreateElement("TxnLineID");
				string text = _txnLineID.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			// The reference element is built first and filled by QBBaseRef.ToXml. It is appended
			// only if that call added child nodes, so a reference with nothing to write leaves no
			// empty ItemGroupRef tag. OverrideUOMSetRef below works the same way.
			if (_itemGroupRef != null)
			{
				XmlElement element = doc.CreateElement("ItemGroupRef");
				_itemGroupRef.ToXml(element);
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			if (_desc != null && _desc.IsSet())
			{
				XmlElement element = doc.CreateElement("Desc");
				string text = _desc.ToXmlString();
				if (text != null)
					element.InnerText = text;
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

			if (_isPrintItemsInGroup != null && _isPrintItemsInGroup.IsSet())
			{
				XmlElement element = doc.CreateElement("IsPrintItemsInGroup");
				string text = _isPrintItemsInGroup.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			if (_totalAmount != null && _totalAmount.IsSet())
			{
				XmlElement element = doc.CreateElement("TotalAmount");
				string text = _totalAmount.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			if (_serviceDate != null && _serviceDate.IsSet())
			{
				XmlElement element = doc.CreateElement("ServiceDate");
				string text = _serviceDate.ToXmlString();
				if (text != null)
					element.InnerText = text;
				parent.AppendChild(element);
			}

			// Each line element is appended to parent before SalesReceiptLineRet.ToXml fills it.
			// Unlike the reference elements, it is appended even if it ends up empty. Lines come
			// out in list order, after every simple field. A null or empty list writes nothing.
			if (_salesReceiptLineRetList != null)
			{
				foreach (SalesReceiptLineRet line in _salesReceiptLineRetList)
				{
					XmlElement element = doc.CreateElement("SalesReceiptLineRet");
					parent.AppendChild(element);
					line.ToXml(element);
				}
			}

			// Data extensions are always written after every line, whatever their position in the
			// XML the object was read from, because ToXml uses its own fixed order.
			if (_dataExtRetList != null)
			{
				foreach (DataExtRet dataExt in _dataExtRetList)
				{
					XmlElement element = doc.CreateElement("DataExtRet");
					parent.AppendChild(element);
					dataExt.ToXml(element);
				}
			}
		}

		/// <summary>
		/// node["Name"] returns only the first direct child element with that name, so if a simple
		/// element repeats, only its first copy is read. An absent element leaves its field null,
		/// and ToXml later skips that field. The text goes to SetAsString without any checks here;
		/// parsing is left to each value type.
		/// </summary>
		internal static SalesReceiptLineGroupRet FromXml(XmlNode node)
		{
			SalesReceiptLineGroupRet result = new SalesReceiptLineGroupRet(false);

			XmlNode child = node["TxnLineID"];
			if (child != null)
			{
				result._txnLineID = new QBIDType(false);
				result._txnLineID.SetAsString(child.InnerText);
			}

			// QBBaseRef.FromXml receives the whole ItemGroupRef element and builds the reference
			// from it.
			child = node["ItemGroupRef"];
			if (child != null)
				result._itemGroupRef = QBBaseRef.FromXml(child);

			child = node["Desc"];
			if (child != null)
			{
				result._desc = new QBStringType(false);
				result._desc.SetAsString(child.InnerText);
			}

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

			// Read the same way as ItemGroupRef.
			child = node["OverrideUOMSetRef"];
			if (child != null)
				result._overrideUOMSetRef = QBBaseRef.FromXml(child);

			child = node["IsPrintItemsInGroup"];
			if (child != null)
			{
				result._isPrintItemsInGroup = new QBBoolType(false);
				result._isPrintItemsInGroup.SetAsString(child.InnerText);
			}

			child = node["TotalAmount"];
			if (child != null)
			{
				result._totalAmount = new QBAmountType(false);
				result._totalAmount.SetAsString(child.InnerText);
			}

			child = node["ServiceDate"];
			if (child != null)
			{
				result._serviceDate = new QBDateType(false);
				result._serviceDate.SetAsString(child.InnerText);
			}

			// SelectNodes with a bare name matches only direct children, in document order, so
			// lines nested deeper are not picked up here. The list is created only when at least
			// one match exists. With zero matches, the field stays null instead of holding an
			// empty list.
			XmlNodeList lines = node.SelectNodes("SalesReceiptLineRet");
			if (lines != null && lines.Count > 0)
			{
				result._salesReceiptLineRetList = new SalesReceiptLineRetList(false);
				foreach (XmlNode line in lines)
					result._salesReceiptLineRetList.Add(SalesReceiptLineRet.FromXml(line));
			}

			// Same rule as the lines: each direct DataExtRet child becomes one entry, in order,
			// and with none the field stays null.
			XmlNodeList dataExts = node.SelectNodes("DataExtRet");
			if (dataExts != null && dataExts.Count > 0)
			{
				result._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode dataExt in dataExts)
					result._dataExtRetList.Add(DataExtRet.FromXml(dataExt));
			}

			// The returned object holds only what the node contained. Getters for elements that
			// were absent return null, so callers must check before use.
			return result;
		}
	}
	#endregion
}
