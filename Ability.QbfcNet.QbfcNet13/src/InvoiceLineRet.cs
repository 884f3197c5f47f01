/*
 * Holds one returned invoice line and converts it to and from XML, using the same
 * null-means-absent scheme as the editable line. FromXml starts from the all-null form and creates
 * a wrapper only for each element it finds. ToXml writes back only wrappers that exist and hold
 * data. Alongside the scalar and reference fields, the line carries the ORRate choice group, which
 * is read from and written into the line node directly. It also carries repeated DataExtRet
 * elements, collected into a list. The order of output elements is fixed by the sequence of blocks
 * in ToXml.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet;
public class InvoiceLineRet : IInvoiceLineRet
{
	private QBIDType _txnLineID;
	private QBBaseRef _itemRef;
	private QBStringType _desc;
	private QBQuanType _quantity;
	private QBStringType _unitOfMeasure;
	private QBBaseRef _overrideUOMSetRef;
	private ORRate _orrate;
	private QBBaseRef _classRef;
	private QBAmountType _amount;
	private QBAmountType _taxAmount;
	private QBBaseRef _inventorySiteRef;
	private QBBaseRef _inventorySiteLocationRef;
	private ORSerialLotNumber _orserialLotNumber;
	private QBDateType _serviceDate;
	private QBBaseRef _salesTaxCodeRef;
	private QBBoolType _isTaxable;
	private QBStringType _other1;
	private QBStringType _other2;
	/// <summary>
	/// Null unless the true-init constructor ran or FromXml read at least one DataExtRet child.
	/// ToXml emits one DataExtRet element per item.
	/// </summary>
	private DataExtRetList _dataExtRetList;
#region Constructors

	/// <summary>
	/// init false leaves every field null for FromXml. init true builds every wrapper, including
	/// the DataExtRetList, so callers can work through the properties without null checks.
	/// </summary>
	internal InvoiceLineRet(bool init)
	{
		if (!init)	// null object
			return;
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
		_serviceDate = new QBDateType(true);
		_salesTaxCodeRef = new QBBaseRef(true);
		_isTaxable = new QBBoolType(true);
		_other1 = new QBStringType(true);
		_other2 = new QBStringType(true);
		_dataExtRetList = new DataExtRetList(true);
	}
	
#endregion
	
	/// <summary>
	/// One ObjectType per instance, returned as is by Type.
	/// </summary>
	private ObjectType _type = new ObjectType(typeof(InvoiceLineRet));
        public IObjectType Type { get { return _type; } }
        [XmlElement("TxnLineID")]
        public IQBIDType TxnLineID { get { return _txnLineID; } }
        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef { get { return _itemRef; } }
        [XmlElement("Desc")]
        public IQBStringType Desc { get { return _desc; } }
        [XmlElement("Quantity")]
        public IQBQuanType Quantity { get { return _quantity; } }
        [XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure { get { return _unitOfMeasure; } }
        [XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef { get { return _overrideUOMSetRef; } }
        [XmlElement("ORRate")]
        public IORRate ORRate { get { return _orrate; } }
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }
        [XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount { get { return _taxAmount; } }
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef { get { return _inventorySiteRef; } }
        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef { get { return _inventorySiteLocationRef; } }
        [XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber { get { return _orserialLotNumber; } }
        [XmlElement("ServiceDate")]
        public IQBDateType ServiceDate { get { return _serviceDate; } }
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef { get { return _salesTaxCodeRef; } }
        [XmlElement("IsTaxable")]
        public IQBBoolType IsTaxable { get { return _isTaxable; } }
        [XmlElement("Other1")]
        public IQBStringType Other1 { get { return _other1; } }
        [XmlElement("Other2")]
        public IQBStringType Other2 { get { return _other2; } }
        /// <summary>
        /// The element name is singular because each list item is written and read as its own
        /// DataExtRet element directly under the line.
        /// </summary>
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList { get { return _dataExtRetList;} }
#region Internal Methods
	/// <summary>
	/// Writes elements in a fixed order. A field left null by FromXml is skipped.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{

		// The same scalar rule as elsewhere: skipped when null or unset. When set, the element is
		// appended even if ToXmlString gives null, and is then left empty.
		if (_txnLineID != null && _txnLineID.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("TxnLineID");
var value = _txnLineID.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		// Kept only when QBBaseRef wrote children into it, so a reference with nothing filled in
		// is left out of the output.
		if (_itemRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("ItemRef");
_itemRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		if (_desc != null && _desc.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Desc");
var value = _desc.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_quantity != null && _quantity.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Quantity");
var value = _quantity.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("UnitOfMeasure");
var value = _unitOfMeasure.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_overrideUOMSetRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
_overrideUOMSetRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		// ORRate appends its own content to parent, between OverrideUOMSetRef and ClassRef.
		if (_orrate!=null)
			_orrate.ToXml(parent);
		
		if (_classRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("ClassRef");
_classRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		if (_amount != null && _amount.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Amount");
var value = _amount.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_taxAmount != null && _taxAmount.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("TaxAmount");
var value = _taxAmount.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_inventorySiteRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("InventorySiteRef");
_inventorySiteRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		if (_inventorySiteLocationRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
_inventorySiteLocationRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		// Appends straight to parent, between the inventory site references and ServiceDate.
		if (_orserialLotNumber!=null)
			_orserialLotNumber.ToXml(parent);
		
		if (_serviceDate != null && _serviceDate.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("ServiceDate");
var value = _serviceDate.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_salesTaxCodeRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
_salesTaxCodeRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		// IsTaxable sits between SalesTaxCodeRef and Other1 in the output.
		if (_isTaxable != null && _isTaxable.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("IsTaxable");
var value = _isTaxable.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_other1 != null && _other1.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Other1");
var value = _other1.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		if (_other2 != null && _other2.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("Other2");
var value = _other2.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		// Unlike references, each DataExtRet element is attached to parent before item.ToXml fills
		// it, and it is never removed. An item that writes nothing therefore still leaves an empty
		// DataExtRet element. Items are written in list order, and an empty list writes nothing.
		if (_dataExtRetList!=null)
		{
			foreach (DataExtRet item in _dataExtRetList)
			{
				XmlElement e = parent.OwnerDocument.CreateElement("DataExtRet");
				parent.AppendChild(e);
				item.ToXml(e);
			}
		}
	}

	/// <summary>
	/// Looks up each single-valued element by name among node's children, so input order does not
	/// matter, and a repeated element contributes only its first occurrence. Absent elements leave
	/// their fields null.
	/// </summary>
	internal static InvoiceLineRet FromXml(System.Xml.XmlNode node)
	{
		InvoiceLineRet v = new InvoiceLineRet(false);

		{
			XmlElement e = node["TxnLineID"];
			XmlNode elem = e;
			if (e != null)
				{ v._txnLineID = new QBIDType(false); v._txnLineID.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["ItemRef"];
			XmlNode elem = e;
			if (e != null)
				v._itemRef = QBBaseRef.FromXml(elem);

		}

		{
			XmlElement e = node["Desc"];
			XmlNode elem = e;
			if (e != null)
				{ v._desc = new QBStringType(false); v._desc.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["Quantity"];
			XmlNode elem = e;
			if (e != null)
				{ v._quantity = new QBQuanType(false); v._quantity.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["UnitOfMeasure"];
			XmlNode elem = e;
			if (e != null)
				{ v._unitOfMeasure = new QBStringType(false); v._unitOfMeasure.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["OverrideUOMSetRef"];
			XmlNode elem = e;
			if (e != null)
				v._overrideUOMSetRef = QBBaseRef.FromXml(elem);

		}
		// Read from the line node itself and assigned whether or not any rate element is present.
		v._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);

		{
			XmlElement e = node["ClassRef"];
			XmlNode elem = e;
			if (e != null)
				v._classRef = QBBaseRef.FromXml(elem);

		}

		{
			XmlElement e = node["Amount"];
			XmlNode elem = e;
			if (e != null)
				{ v._amount = new QBAmountType(false); v._amount.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["TaxAmount"];
			XmlNode elem = e;
			if (e != null)
				{ v._taxAmount = new QBAmountType(false); v._taxAmount.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["InventorySiteRef"];
			XmlNode elem = e;
			if (e != null)
				v._inventorySiteRef = QBBaseRef.FromXml(elem);

		}

		{
			XmlElement e = node["InventorySiteLocationRef"];
			XmlNode elem = e;
			if (e != null)
				v._inventorySiteLocationRef = QBBaseRef.FromXml(elem);

		}
		// The same unconditional read from the line node as ORRate above.
		v._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);

		{
			XmlElement e = node["ServiceDate"];
			XmlNode elem = e;
			if (e != null)
				{ v._serviceDate = new QBDateType(false); v._serviceDate.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["SalesTaxCodeRef"];
			XmlNode elem = e;
			if (e != null)
				v._salesTaxCodeRef = QBBaseRef.FromXml(elem);

		}

		{
			// Parsed from the element text by QBBoolType.SetAsString.
			XmlElement e = node["IsTaxable"];
			XmlNode elem = e;
			if (e != null)
				{ v._isTaxable = new QBBoolType(false); v._isTaxable.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["Other1"];
			XmlNode elem = e;
			if (e != null)
				{ v._other1 = new QBStringType(false); v._other1.SetAsString(elem.InnerText); }

		}

		{
			XmlElement e = node["Other2"];
			XmlNode elem = e;
			if (e != null)
				{ v._other2 = new QBStringType(false); v._other2.SetAsString(elem.InnerText); }

		}

		{
			// An XPath of a bare name matches every DataExtRet child of node, in document order,
			// but not deeper descendants.
			XmlNodeList nodes = node.SelectNodes("DataExtRet");
			XmlNodeList elems = nodes;
			// The list is created only when there is at least one match, so with none,
			// _dataExtRetList stays null and ToXml writes no DataExtRet elements. For example,
			// three matches give a three-item list in input order.
			if (nodes != null && elems.Count > 0)
			{
				v._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode elem2 in elems)
				{
					v._dataExtRetList.Add(DataExtRet.FromXml(elem2));
				}
			}
		}

		return v;
	}

#endregion
}
}
