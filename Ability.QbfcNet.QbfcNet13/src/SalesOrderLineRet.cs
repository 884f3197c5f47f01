/*
 * Holds one sales order line as typed value and reference objects and converts it to and from XML
 * child elements. The constructor either creates an empty object for every field or leaves them
 * all null. FromXml creates objects only for the child elements it finds. ToXml writes back only
 * the fields that are non-null and, for plain values, set, in a fixed element order. The public
 * properties return the same field objects, so values changed through them are what ToXml later
 * writes.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesOrderLineRet : ISalesOrderLineRet, IQBBase
	{

		/// <summary>
		/// With init true every field gets an empty object that callers can fill in, as
		/// SalesOrderLineRetList.Append does; with false every field starts null.
		/// </summary>
		internal SalesOrderLineRet(bool init)
		{

		    // FromXml passes false so that any element missing from the parsed XML leaves its
		    // field null, and the null checks in ToXml then skip it.
		    if (!init) return;

			_txnLineID = new QBIDType(true);
			_itemRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_orrate = new ORRate(true);
			_classRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_orserialLotNumber = new ORSerialLotNumber(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_invoiced = new QBQuanType(true);
			_isManuallyClosed = new QBBoolType(true);
			_other1 = new QBStringType(true);
			_other2 = new QBStringType(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Describes this class for the Type property; it is built per instance from
		/// typeof(SalesOrderLineRet).
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(SalesOrderLineRet));
		public IObjectType Type { get { return _type; } }

		private QBIDType _txnLineID;
		[System.Xml.Serialization.XmlElement("TxnLineID")]
		public IQBIDType TxnLineID { get { return _txnLineID; } }

		private QBBaseRef _itemRef;
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef { get { return _itemRef; } }

		private QBStringType _desc;
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc { get { return _desc; } }

		private QBQuanType _quantity;
		[System.Xml.Serialization.XmlElement("Quantity")]
		public IQBQuanType Quantity { get { return _quantity; } }

		private QBStringType _unitOfMeasure;
		[System.Xml.Serialization.XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }

		private QBBaseRef _overrideUOMSetRef;
		[System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef { get { return _overrideUOMSetRef; } }

		/// <summary>
		/// Unlike the reference fields, this one has no wrapper element of its own: its ToXml and
		/// FromXml work directly on the line element.
		/// </summary>
		private ORRate _orrate;
		[System.Xml.Serialization.XmlElement("ORRate")]
		public IORRate ORRate { get { return _orrate; } }

		private QBBaseRef _classRef;
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef { get { return _classRef; } }

		private QBAmountType _amount;
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount { get { return _amount; } }

		private QBAmountType _taxAmount;
		[System.Xml.Serialization.XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount { get { return _taxAmount; } }

		private QBBaseRef _inventorySiteRef;
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }

		private QBBaseRef _inventorySiteLocationRef;
		[System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }

		private ORSerialLotNumber _orserialLotNumber;
		[System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
		public IORSerialLotNumber ORSerialLotNumber { get { return _orserialLotNumber; } }

		private QBBaseRef _salesTaxCodeRef;
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }

		private QBQuanType _invoiced;
		[System.Xml.Serialization.XmlElement("Invoiced")]
		public IQBQuanType Invoiced { get { return _invoiced; } }

		private QBBoolType _isManuallyClosed;
		[System.Xml.Serialization.XmlElement("IsManuallyClosed")]
		public IQBBoolType IsManuallyClosed { get { return _isManuallyClosed; } }

		private QBStringType _other1;
		[System.Xml.Serialization.XmlElement("Other1")]
		public IQBStringType Other1 { get { return _other1; } }

		private QBStringType _other2;
		[System.Xml.Serialization.XmlElement("Other2")]
		public IQBStringType Other2 { get { return _other2; } }

		/// <summary>
		/// The attribute names the singular DataExtRet because the list is stored as repeated
		/// DataExtRet elements with no enclosing list element.
		/// </summary>
		private DataExtRetList _dataExtRetList;
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList { get { return _dataExtRetList; } }
		/// <summary>
		/// Appends this line's fields as children of parent in a fixed order, whatever order they
		/// were parsed in. parent must belong to an XmlDocument; the XmlDocument itself has a null
		/// OwnerDocument, and the first CreateElement call would then throw.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{				
			
			// TxnLineID
			if (_txnLineID != null && _txnLineID.IsSet())
			{
				// Plain value fields follow one pattern: create the element, put the field's
				// string form in as text, and append it.
				XmlElement field = parent.OwnerDocument.CreateElement("TxnLineID");
				string data = _txnLineID.ToXmlString();
				// If ToXmlString returns null the element is still appended, but it is empty.
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// ItemRef
			QBBaseRef _itemRef_copy = _itemRef;
			if (_itemRef_copy != null)
			{
				// Reference fields write their own children into a detached element, which is
				// attached only afterwards.
				XmlElement field = parent.OwnerDocument.CreateElement("ItemRef");
				_itemRef_copy.ToXml(field);
				// A reference with nothing set adds no children, so no empty ItemRef element is
				// written.
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// Desc
			if (_desc != null && _desc.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Desc");
				string data = _desc.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// Quantity
			if (_quantity != null && _quantity.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Quantity");
				string data = _quantity.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// UnitOfMeasure
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string data = _unitOfMeasure.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// OverrideUOMSetRef
			QBBaseRef _overrideUOMSetRef_copy = _overrideUOMSetRef;
			if (_overrideUOMSetRef_copy != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
				_overrideUOMSetRef_copy.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// ORRate
			ORRate _orrate_copy = _orrate;
			// Passes parent rather than a new element, so the rate choice's elements become direct
			// siblings of ClassRef and Amount.
			if (_orrate_copy != null)_orrate_copy.ToXml(parent);

			// ClassRef
			QBBaseRef _classRef_copy = _classRef;
			if (_classRef_copy != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef_copy.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// Amount
			if (_amount != null && _amount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Amount");
				string data = _amount.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// TaxAmount
			if (_taxAmount != null && _taxAmount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TaxAmount");
				string data = _taxAmount.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// InventorySiteRef
			QBBaseRef _inventorySiteRef_copy = _inventorySiteRef;
			if (_inventorySiteRef_copy != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef_copy.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// InventorySiteLocationRef
			QBBaseRef _inventorySiteLocationRef_copy = _inventorySiteLocationRef;
			if (_inventorySiteLocationRef_copy != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef_copy.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// ORSerialLotNumber
			ORSerialLotNumber _orserialLotNumber_copy = _orserialLotNumber;
			// Like ORRate, the serial or lot number choice writes straight into the line element.
			if (_orserialLotNumber_copy != null)_orserialLotNumber_copy.ToXml(parent);

			// SalesTaxCodeRef
			QBBaseRef _salesTaxCodeRef_copy = _salesTaxCodeRef;
			if (_salesTaxCodeRef_copy != null)
			{
				XmlElement field = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef_copy.ToXml(field);
				if (field.HasChildNodes)
					parent.AppendChild(field);
			}

			// Invoiced
			if (_invoiced != null && _invoiced.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Invoiced");
				string data = _invoiced.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// IsManuallyClosed
			if (_isManuallyClosed != null && _isManuallyClosed.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("IsManuallyClosed");
				string data = _isManuallyClosed.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// Other1
			if (_other1 != null && _other1.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Other1");
				string data = _other1.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			// Other2
			if (_other2 != null && _other2.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Other2");
				string data = _other2.ToXmlString();
				if (data != null) field.InnerText = data;
				parent.AppendChild(field);
			}

			DataExtRetList _dataExtRetList_copy = _dataExtRetList;
			if (_dataExtRetList_copy != null)
			{
				// Each list item becomes its own DataExtRet element directly under the line.
				foreach (DataExtRet listitem in _dataExtRetList_copy)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("DataExtRet");
					// The element is appended before it is filled, so an item that writes nothing
					// still leaves an empty DataExtRet element.
					parent.AppendChild(field);
					listitem.ToXml(field);
				}
			}
		}

		/// <summary>
		/// Builds a line from an element whose children are the line's fields. For a node holding
		/// only Desc with Bolt and Amount with 10.00, the only plain-value fields created are _desc
		/// and _amount. Every reference field stays null. ORRate and ORSerialLotNumber are handed
		/// the whole node because their elements sit directly under it.
		/// </summary>
		internal static SalesOrderLineRet FromXml(XmlNode node)
		{
			// false keeps every field null until a matching element is found below.
			SalesOrderLineRet result = new SalesOrderLineRet(false);

			// TxnLineID
			{
				// The indexer returns the first child element with this name, so a second
				// TxnLineID element is ignored; a missing one gives null.
				XmlElement field = node["TxnLineID"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._txnLineID = new QBIDType(false);
					// InnerText joins all text under the element. An empty element yields an empty
					// string and still creates the field object.
					result._txnLineID.SetAsString(fieldnode.InnerText);
				}
			}

			// ItemRef
			{
				XmlElement field = node["ItemRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					// Parsing of the reference's inner elements is left to QBBaseRef.FromXml.
					result._itemRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// Desc
			{
				XmlElement field = node["Desc"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._desc = new QBStringType(false);
					result._desc.SetAsString(fieldnode.InnerText);
				}
			}

			// Quantity
			{
				XmlElement field = node["Quantity"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._quantity = new QBQuanType(false);
					result._quantity.SetAsString(fieldnode.InnerText);
				}
			}

			// UnitOfMeasure
			{
				XmlElement field = node["UnitOfMeasure"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._unitOfMeasure = new QBStringType(false);
					result._unitOfMeasure.SetAsString(fieldnode.InnerText);
				}
			}

			// OverrideUOMSetRef
			{
				XmlElement field = node["OverrideUOMSetRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._overrideUOMSetRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// ORRate
			result._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);

			// ClassRef
			{
				XmlElement field = node["ClassRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._classRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// Amount
			{
				XmlElement field = node["Amount"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._amount = new QBAmountType(false);
					result._amount.SetAsString(fieldnode.InnerText);
				}
			}

			// TaxAmount
			{
				XmlElement field = node["TaxAmount"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._taxAmount = new QBAmountType(false);
					result._taxAmount.SetAsString(fieldnode.InnerText);
				}
			}

			// InventorySiteRef
			{
				XmlElement field = node["InventorySiteRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._inventorySiteRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// InventorySiteLocationRef
			{
				XmlElement field = node["InventorySiteLocationRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._inventorySiteLocationRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// ORSerialLotNumber
			result._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);

			// SalesTaxCodeRef
			{
				XmlElement field = node["SalesTaxCodeRef"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._salesTaxCodeRef = QBBaseRef.FromXml((fieldnode));
				}
			}

			// Invoiced
			{
				XmlElement field = node["Invoiced"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._invoiced = new QBQuanType(false);
					result._invoiced.SetAsString(fieldnode.InnerText);
				}
			}

			// IsManuallyClosed
			{
				XmlElement field = node["IsManuallyClosed"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._isManuallyClosed = new QBBoolType(false);
					result._isManuallyClosed.SetAsString(fieldnode.InnerText);
				}
			}

			// Other1
			{
				XmlElement field = node["Other1"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._other1 = new QBStringType(false);
					result._other1.SetAsString(fieldnode.InnerText);
				}
			}

			// Other2
			{
				XmlElement field = node["Other2"];
				XmlNode fieldnode = field;
				if (field != null)
				{
					result._other2 = new QBStringType(false);
					result._other2.SetAsString(fieldnode.InnerText);
				}
			}

			// DataExtRetList
			{
				// The relative XPath selects only direct child elements named DataExtRet, in
				// document order.
				XmlNodeList field = node.SelectNodes("DataExtRet");
				XmlNodeList fieldnodelist = field;
				// With no DataExtRet children the list stays null rather than empty, and ToXml
				// then writes none.
				if (field != null  && fieldnodelist.Count > 0)
				{
					result._dataExtRetList = new DataExtRetList(false);
					foreach(XmlNode fieldnode in fieldnodelist)
					{
						// Each element is parsed separately and added in document order, which
						// ToXml keeps when writing.
						result._dataExtRetList.Add(DataExtRet.FromXml(fieldnode));
					}
				}
			}

			return result;
		}

	}
}
