using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Xml;
using Zenlenix.QbfcNet;
using Zenlenix.QbfcNet.Interop;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// File:            QbTypes\ItemLineRet.cs.
	/// Description:     This source file defines classes for each qbXML element of type ItemLineRet.
	/// Version:         $Id$
	/// QuickBooks:      For use with QBFC 10.0 Type Library
	/// Last Modified:   Sep-14-2013
	/// </summary>
	public class ItemLineRet : IItemLineRet
	{
		#region Private Members

		/// <summary>
		/// Instantiate this object to indicate the object type of the container.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemLineRet));

		private QBIDType _txnLineID;
		private QBBaseRef _itemRef;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private ORSerialLotNumber _orserialLotNumber;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		private QBBaseRef _overrideUOMSetRef;
		private QBPriceType _cost;
		private QBAmountType _amount;
		private QBAmountType _taxAmount;
		private QBBaseRef _customerRef;
		private QBBaseRef _classRef;
		private QBBaseRef _salesTaxCodeRef;
		private QBENBillableStatusType _billableStatus;
		private QBBaseRef _salesRepRef;
		private DataExtRetList _dataExtRetList;

		#endregion

		#region Constructors

		/// <summary>
		/// With init false every field stays null, so FromXml can assign only the elements that are
		/// actually present. With init true every field gets an empty, unset holder, so the getters
		/// never return null.
		/// </summary>
		internal ItemLineRet(bool init)
		{
			if (!init)
			{
				return;
			}

			// Each holder is created with init true. Nothing is marked set until a caller assigns
			// a value, so ToXml writes nothing for untouched fields.
			_txnLineID = new QBIDType(true);
			_itemRef = new QBBaseRef(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_orserialLotNumber = new ORSerialLotNumber(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_overrideUOMSetRef = new QBBaseRef(true);
			_cost = new QBPriceType(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_billableStatus = new QBENBillableStatusType(true);
			_salesRepRef = new QBBaseRef(true);
			// This list starts empty. ToXml then emits no DataExtRet elements until entries are
			// added.
			_dataExtRetList = new DataExtRetList(true);

			return;
		}

		#endregion

		#region Public Members Inherited From IOptionalElement

		/// <summary>
		/// Object type of this object. The type can be used to test against QBFC object types.
		/// </summary>
		/// <code>
		/// // Test if an object is a certain type:
		/// if (objItemLineRet.Type.Is(typeof(ItemLineRet))) { ... }
		/// // Test if an object is of some base type as well:
		/// if (objIObject.Type.IsOf(typeof(QBBaseRef))) { ... }
		/// // Test if object inherits from some QBFC object type: 
		/// if (objItemLineRet.Type.InheritsFrom(typeof(QBBaseRef)) { ... }
		/// </code>
		public IObjectType Type
		{
			get { return _type; }
		}

		#endregion

		#region Public Properties (QBFC Object Properties)

		/// <summary>
		/// Transaction line ID. In current qbXML version, <b>TxnLineID</b> is optional.<br/>
		/// For particular QBXMLMsgsRq request, <b>TxnLineID</b> is required when adding or modifying sales order. Otherwise, it is optional.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TxnLineID")]
		public IQBIDType TxnLineID
		{ 
			get
			{
				return _txnLineID; 
			} 
		}

		/// <summary>
		/// Reference to an inventory item. <b>ItemRef</b> is required when passing in an Item Line.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{ 
			get
			{
				return _itemRef; 
			} 
		}

		/// <summary>
		/// Contains a reference to an inventory site.
		/// </summary>
		[System.Xml.Serialization.XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{ 
			get
			{
				return _inventorySiteRef; 
			} 
		}

		/// <summary>
		/// Reference to a site. Used for multi-site locations feature (U.S. only). <b>InventorySiteLocationRef</b> is valid only when InventorySite is enabled.
		/// </summary>
		[System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{ 
			get
			{
				return _inventorySiteLocationRef; 
			} 
		}

		/// <summary>
		/// Serial number/lot number that this transaction line item is linked to.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
		public IORSerialLotNumber ORSerialLotNumber
		{ 
			get
			{
				return _orserialLotNumber; 
			} 
		}

		/// <summary>
		/// Description text. <b>Desc</b> allows 4095 characters.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc
		{ 
			get
			{
				return _desc; 
			} 
		}

		/// <summary>
		/// Quantity of goods in transaction.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Quantity")]
		public IQBQuanType Quantity
		{ 
			get
			{
				return _quantity; 
			} 
		}

		/// <summary>
		/// Name of unit of measure.
		/// </summary>
		[System.Xml.Serialization.XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{ 
			get
			{
				return _unitOfMeasure; 
			} 
		}

		/// <summary>
		/// Reference to a unit of measure set. <b>OverrideUOMSetRef</b> allows you to override the default unit of measure set of the item. This is only valid only if the item has a unit of measure set. In such a case, the unit of measure for the transaction line is specified in the <b>UnitOfMeasure</b> aggregate.
		/// </summary>
		[System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
		public IQBBaseRef OverrideUOMSetRef
		{ 
			get
			{
				return _overrideUOMSetRef; 
			} 
		}

		/// <summary>
		/// Per unit cost.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Cost")]
		public IQBPriceType Cost
		{ 
			get
			{
				return _cost; 
			} 
		}

		/// <summary>
		/// Monetary amount in home currency.
		/// </summary>
		[System.Xml.Serialization.XmlElement("Amount")]
		public IQBAmountType Amount
		{ 
			get
			{
				return _amount; 
			} 
		}

		/// <summary>
		/// Tax amount in the transaction line.
		/// </summary>
		[System.Xml.Serialization.XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount
		{ 
			get
			{
				return _taxAmount; 
			} 
		}

		/// <summary>
		/// Reference to customer that this transaction line item is linked to.
		/// </summary>
		[System.Xml.Serialization.XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{ 
			get
			{
				return _customerRef; 
			} 
		}

		/// <summary>
		/// Reference to a class that is linked to the transaction line. If <b>ClassRef</b> is specified in both the transaction level and the line level, the one at the line level will be used.
		/// </summary>
		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{ 
			get
			{
				return _classRef; 
			} 
		}

		/// <summary>
		/// Reference to a sales tax code associated with this transaction line.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{ 
			get
			{
				return _salesTaxCodeRef; 
			} 
		}

		/// <summary>
		/// Billing status enum.
		/// </summary>
		[System.Xml.Serialization.XmlElement("BillableStatus")]
		public IQBENBillableStatusType BillableStatus
		{ 
			get
			{
				return _billableStatus; 
			} 
		}

		/// <summary>
		/// Transaction line sales rep.
		/// </summary>
		[System.Xml.Serialization.XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{ 
			get
			{
				return _salesRepRef; 
			} 
		}

		/// <summary>
		/// Data extension type, allowing users to add their own data to QuickBooks.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList; }
		}

		#endregion

		#region To XML
		/// <summary>
		/// Converts .NET internal objects to QBFC objects in form of XML format. Used internally.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// Only add the nodes that are actually set.

			if (_txnLineID != null && _txnLineID.IsSet())
			{
				// The element is appended whenever the holder reports it is set. If ToXmlString
				// returns null, the element goes out with no text rather than being dropped.
				XmlElement elem = parent.OwnerDocument.CreateElement("TxnLineID");
				string s = _txnLineID.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			// Each reference field follows the same pattern. A detached element is created, the
			// reference writes its children into it, and it is appended only if it received at
			// least one child. An empty reference therefore produces no element at all.
			var itemRef = _itemRef;
			if (itemRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ItemRef");
				itemRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var inventorySiteRef = _inventorySiteRef;
			if (inventorySiteRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteRef");
				inventorySiteRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var inventorySiteLocationRef = _inventorySiteLocationRef;
			if (inventorySiteLocationRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				inventorySiteLocationRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			// The OR aggregate writes straight into parent with no wrapper element, because its
			// choice element names are its own. FromXml reads it back from this same node in the
			// same way.
			var orserialLotNumber = _orserialLotNumber;
			if (orserialLotNumber != null)
			{
				orserialLotNumber.ToXml(parent);
			}

			// Output order follows the order of these blocks. Moving a block changes where its
			// element sits among the siblings.
			if (_desc != null && _desc.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Desc");
				string s = _desc.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_quantity != null && _quantity.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Quantity");
				string s = _quantity.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string s = _unitOfMeasure.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var overrideUOMSetRef = _overrideUOMSetRef;
			if (overrideUOMSetRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
				overrideUOMSetRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			if (_cost != null && _cost.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Cost");
				string s = _cost.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_amount != null && _amount.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("Amount");
				string s = _amount.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			if (_taxAmount != null && _taxAmount.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("TaxAmount");
				string s = _taxAmount.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var customerRef = _customerRef;
			if (customerRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("CustomerRef");
				customerRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var classRef = _classRef;
			if (classRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var salesTaxCodeRef = _salesTaxCodeRef;
			if (salesTaxCodeRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				salesTaxCodeRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			if (_billableStatus != null && _billableStatus.IsSet())
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("BillableStatus");
				string s = _billableStatus.ToXmlString();
				if (s != null) { elem.InnerText = s; }
				parent.AppendChild(elem);
			}

			var salesRepRef = _salesRepRef;
			if (salesRepRef != null)
			{
				XmlElement elem = parent.OwnerDocument.CreateElement("SalesRepRef");
				salesRepRef.ToXml(elem);
				if (elem.HasChildNodes) { parent.AppendChild(elem); }
			}

			var dataExtRetList = _dataExtRetList;
			if (dataExtRetList != null)
			{
				// Each entry becomes its own DataExtRet sibling; there is no enclosing list
				// element. The element is appended before the entry fills it, so an entry that
				// writes nothing still leaves an empty DataExtRet behind.
				foreach (DataExtRet item in dataExtRetList)
				{
					XmlElement elem = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(elem);
					item.ToXml(elem);
				}
			}
		}
		#endregion

		#region From XML
		/// <summary>
		/// Parse QBXML response and return a collection corresponding to the same response. Used internally.
		/// Note:
		/// 1) 1) compare the xml tag with the native api is required!
		/// 2) some of its contained tags may be appextension.
		/// </summary>
		internal static ItemLineRet FromXml(XmlNode node)
		{
			// Instantiate the class and populate its immediate value.
			// If additional children is defined in QBXML, populate them recursively, too.

			ItemLineRet obj = new ItemLineRet(false);

			// node[name] returns only the first child element with that name. Duplicate elements
			// are ignored, and a missing element leaves the field null.
			XmlNode childNode = null;
			if ((childNode = node["TxnLineID"]) != null)
			{
				obj._txnLineID = new QBIDType(false);
				// The raw element text goes to the holder unchanged, so parsing and validation
				// depend on SetAsString. An empty element gives an empty string, not a missing
				// field.
				obj._txnLineID.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["ItemRef"]) != null)
			{
				// References are parsed from their own child element and replace the field as a
				// whole.
				obj._itemRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["InventorySiteRef"]) != null)
			{
				obj._inventorySiteRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["InventorySiteLocationRef"]) != null)
			{
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(childNode);
			}

			// This is called on the line node itself, not on a child, because the OR choice
			// elements sit directly under the line. It is called whether or not either choice is
			// present.
			obj._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);

			if ((childNode = node["Desc"]) != null)
			{
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["Quantity"]) != null)
			{
				obj._quantity = new QBQuanType(false);
				obj._quantity.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["UnitOfMeasure"]) != null)
			{
				obj._unitOfMeasure = new QBStringType(false);
				obj._unitOfMeasure.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["OverrideUOMSetRef"]) != null)
			{
				obj._overrideUOMSetRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["Cost"]) != null)
			{
				obj._cost = new QBPriceType(false);
				obj._cost.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["Amount"]) != null)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["TaxAmount"]) != null)
			{
				obj._taxAmount = new QBAmountType(false);
				obj._taxAmount.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["CustomerRef"]) != null)
			{
				obj._customerRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["ClassRef"]) != null)
			{
				obj._classRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["SalesTaxCodeRef"]) != null)
			{
				obj._salesTaxCodeRef = QBBaseRef.FromXml(childNode);
			}

			if ((childNode = node["BillableStatus"]) != null)
			{
				obj._billableStatus = new QBENBillableStatusType(false);
				obj._billableStatus.SetAsString(childNode.InnerText);
			}

			if ((childNode = node["SalesRepRef"]) != null)
			{
				obj._salesRepRef = QBBaseRef.FromXml(childNode);
			}

			XmlNodeList nodeList = null;
			// SelectNodes("DataExtRet") matches direct children only. When there are none, the
			// list stays null instead of empty, so callers of DataExtRetList must allow for null
			// on parsed objects.
			if ((nodeList = node.SelectNodes("DataExtRet")) != null && nodeList.Count > 0)
			{
				obj._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode item in nodeList)
				{
					obj._dataExtRetList.Add(DataExtRet.FromXml(item));
				}
			}

			return obj;
		}
		#endregion

	}
}
