/*
 * Holds one item line for a modify request and converts it to and from XML elements. The shape
 * follows ItemLineAdd, but TxnLineID is added and written first, OverrideUOMSetRef sits between
 * UnitOfMeasure and Cost, and there is no LinkToTxn or DataExt. The init constructor gives every
 * field an unset value object for callers to fill through the get-only properties. ToXml emits
 * only the parts that are set or yield child content, in a fixed order. FromXml finds each child
 * by name and leaves missing ones null.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ItemLineMod : IItemLineMod, IQBBase
  {
    /// <summary>
    /// A field is null only when the instance came from FromXml without that element; null and
    /// "unset" are both skipped by ToXml.
    /// </summary>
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
					private QBBaseRef _overrideItemAccountRef;
					private QBBaseRef _salesRepRef;

    /// <summary>
    /// Type descriptor for this class, handed out by the Type property.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(ItemLineMod));

    /// <summary>
    /// init true fills every field with a new unset object so the properties can be used at once;
    /// init false leaves all of them null, which is the state FromXml expects to start from.
    /// </summary>
    internal ItemLineMod(bool init)
    {
      if (!init)
      {
        return;
      }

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
      _overrideItemAccountRef = new QBBaseRef(true);
      _salesRepRef = new QBBaseRef(true);

    }

    
    public IObjectType Type
    {
      get { return _type; }
    }
  
  
    /// <summary>
    /// Returns the held object itself, not a copy, so setting a value on it changes the next ToXml
    /// output; no setter exists, so the object cannot be replaced.
    /// </summary>
    [System.Xml.Serialization.XmlElement("TxnLineID")]
    public IQBIDType TxnLineID
    {
      get { return _txnLineID; }
    }
    
    [System.Xml.Serialization.XmlElement("ItemRef")]
    public IQBBaseRef ItemRef
    {
      get { return _itemRef; }
    }
    
    [System.Xml.Serialization.XmlElement("InventorySiteRef")]
    public IQBBaseRef InventorySiteRef
    {
      get { return _inventorySiteRef; }
    }
    
    [System.Xml.Serialization.XmlElement("InventorySiteLocationRef")]
    public IQBBaseRef InventorySiteLocationRef
    {
      get { return _inventorySiteLocationRef; }
    }
    
    [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
    public IORSerialLotNumber ORSerialLotNumber
    {
      get { return _orserialLotNumber; }
    }
    
    [System.Xml.Serialization.XmlElement("Desc")]
    public IQBStringType Desc
    {
      get { return _desc; }
    }
    
    [System.Xml.Serialization.XmlElement("Quantity")]
    public IQBQuanType Quantity
    {
      get { return _quantity; }
    }
    
    [System.Xml.Serialization.XmlElement("UnitOfMeasure")]
    public IQBStringType UnitOfMeasure
    {
      get { return _unitOfMeasure; }
    }
    
    /// <summary>
    /// Found only in this class, not in ItemLineAdd.
    /// </summary>
    [System.Xml.Serialization.XmlElement("OverrideUOMSetRef")]
    public IQBBaseRef OverrideUOMSetRef
    {
      get { return _overrideUOMSetRef; }
    }
    
    [System.Xml.Serialization.XmlElement("Cost")]
    public IQBPriceType Cost
    {
      get { return _cost; }
    }
    
    [System.Xml.Serialization.XmlElement("Amount")]
    public IQBAmountType Amount
    {
      get { return _amount; }
    }
    
    [System.Xml.Serialization.XmlElement("TaxAmount")]
    public IQBAmountType TaxAmount
    {
      get { return _taxAmount; }
    }
    
    [System.Xml.Serialization.XmlElement("CustomerRef")]
    public IQBBaseRef CustomerRef
    {
      get { return _customerRef; }
    }
    
    [System.Xml.Serialization.XmlElement("ClassRef")]
    public IQBBaseRef ClassRef
    {
      get { return _classRef; }
    }
    
    [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
    public IQBBaseRef SalesTaxCodeRef
    {
      get { return _salesTaxCodeRef; }
    }
    
    [System.Xml.Serialization.XmlElement("BillableStatus")]
    public IQBENBillableStatusType BillableStatus
    {
      get { return _billableStatus; }
    }
    
    [System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
    public IQBBaseRef OverrideItemAccountRef
    {
      get { return _overrideItemAccountRef; }
    }
    
    [System.Xml.Serialization.XmlElement("SalesRepRef")]
    public IQBBaseRef SalesRepRef
    {
      get { return _salesRepRef; }
    }



	/// <summary>
	/// Appends this line's child elements to parent in the order of the blocks below, using
	/// parent.OwnerDocument to create them, so parent must belong to a document. Earlier content of
	/// parent is left in place, so a second call repeats every element.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{
		// TxnLineID is the first element written. Like every scalar here it is skipped unless
		// IsSet is true; once set, it is appended even when ToXmlString yields null, leaving an
		// empty element.
		if (_txnLineID != null && _txnLineID.IsSet())
		{
  			XmlElement __txnLineID = parent.OwnerDocument.CreateElement("TxnLineID");
  			string ___txnLineID = _txnLineID.ToXmlString();
  			if (___txnLineID != null)
  			{
    				__txnLineID.InnerText = ___txnLineID;
  			}
  			parent.AppendChild(__txnLineID);
		}
  	QBBaseRef __itemRef;
		  // The reference is written into a detached element first and attached only if it
		  // produced children, so an unset reference left by the init constructor adds nothing.
		  if ((__itemRef = _itemRef) != null)
  		{
    			XmlElement ___itemRef = parent.OwnerDocument.CreateElement("ItemRef");
    			__itemRef.ToXml(___itemRef);
    			if (___itemRef.HasChildNodes)
    			{
      				parent.AppendChild(___itemRef);
    			}
  		}
  	QBBaseRef __inventorySiteRef;
		  if ((__inventorySiteRef = _inventorySiteRef) != null)
  		{
    			XmlElement ___inventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef");
    			__inventorySiteRef.ToXml(___inventorySiteRef);
    			if (___inventorySiteRef.HasChildNodes)
    			{
      				parent.AppendChild(___inventorySiteRef);
    			}
  		}
  	QBBaseRef __inventorySiteLocationRef;
		  if ((__inventorySiteLocationRef = _inventorySiteLocationRef) != null)
  		{
    			XmlElement ___inventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
    			__inventorySiteLocationRef.ToXml(___inventorySiteLocationRef);
    			if (___inventorySiteLocationRef.HasChildNodes)
    			{
      				parent.AppendChild(___inventorySiteLocationRef);
    			}
  		}
  	ORSerialLotNumber __orserialLotNumber;
  		if ((__orserialLotNumber = _orserialLotNumber) != null)
  		{
    			// This part writes directly into parent rather than into an element of its own, so
    			// its output sits between InventorySiteLocationRef and Desc.
    			__orserialLotNumber.ToXml(parent);
  		}
		if (_desc != null && _desc.IsSet())
		{
  			XmlElement __desc = parent.OwnerDocument.CreateElement("Desc");
  			string ___desc = _desc.ToXmlString();
  			if (___desc != null)
  			{
    				__desc.InnerText = ___desc;
  			}
  			parent.AppendChild(__desc);
		}
		if (_quantity != null && _quantity.IsSet())
		{
  			XmlElement __quantity = parent.OwnerDocument.CreateElement("Quantity");
  			string ___quantity = _quantity.ToXmlString();
  			if (___quantity != null)
  			{
    				__quantity.InnerText = ___quantity;
  			}
  			parent.AppendChild(__quantity);
		}
		if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
		{
  			XmlElement __unitOfMeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
  			string ___unitOfMeasure = _unitOfMeasure.ToXmlString();
  			if (___unitOfMeasure != null)
  			{
    				__unitOfMeasure.InnerText = ___unitOfMeasure;
  			}
  			parent.AppendChild(__unitOfMeasure);
		}
  	QBBaseRef __overrideUOMSetRef;
		  // Written after UnitOfMeasure and before Cost; it follows the same empty-check rule as
		  // the other references.
		  if ((__overrideUOMSetRef = _overrideUOMSetRef) != null)
  		{
    			XmlElement ___overrideUOMSetRef = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
    			__overrideUOMSetRef.ToXml(___overrideUOMSetRef);
    			if (___overrideUOMSetRef.HasChildNodes)
    			{
      				parent.AppendChild(___overrideUOMSetRef);
    			}
  		}
		if (_cost != null && _cost.IsSet())
		{
  			XmlElement __cost = parent.OwnerDocument.CreateElement("Cost");
  			string ___cost = _cost.ToXmlString();
  			if (___cost != null)
  			{
    				__cost.InnerText = ___cost;
  			}
  			parent.AppendChild(__cost);
		}
		if (_amount != null && _amount.IsSet())
		{
  			XmlElement __amount = parent.OwnerDocument.CreateElement("Amount");
  			string ___amount = _amount.ToXmlString();
  			if (___amount != null)
  			{
    				__amount.InnerText = ___amount;
  			}
  			parent.AppendChild(__amount);
		}
		if (_taxAmount != null && _taxAmount.IsSet())
		{
  			XmlElement __taxAmount = parent.OwnerDocument.CreateElement("TaxAmount");
  			string ___taxAmount = _taxAmount.ToXmlString();
  			if (___taxAmount != null)
  			{
    				__taxAmount.InnerText = ___taxAmount;
  			}
  			parent.AppendChild(__taxAmount);
		}
  	QBBaseRef __customerRef;
		  if ((__customerRef = _customerRef) != null)
  		{
    			XmlElement ___customerRef = parent.OwnerDocument.CreateElement("CustomerRef");
    			__customerRef.ToXml(___customerRef);
    			if (___customerRef.HasChildNodes)
    			{
      				parent.AppendChild(___customerRef);
    			}
  		}
  	QBBaseRef __classRef;
		  if ((__classRef = _classRef) != null)
  		{
    			XmlElement ___classRef = parent.OwnerDocument.CreateElement("ClassRef");
    			__classRef.ToXml(___classRef);
    			if (___classRef.HasChildNodes)
    			{
      				parent.AppendChild(___classRef);
    			}
  		}
  	QBBaseRef __salesTaxCodeRef;
		  if ((__salesTaxCodeRef = _salesTaxCodeRef) != null)
  		{
    			XmlElement ___salesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
    			__salesTaxCodeRef.ToXml(___salesTaxCodeRef);
    			if (___salesTaxCodeRef.HasChildNodes)
    			{
      				parent.AppendChild(___salesTaxCodeRef);
    			}
  		}
		if (_billableStatus != null && _billableStatus.IsSet())
		{
  			XmlElement __billableStatus = parent.OwnerDocument.CreateElement("BillableStatus");
  			string ___billableStatus = _billableStatus.ToXmlString();
  			if (___billableStatus != null)
  			{
    				__billableStatus.InnerText = ___billableStatus;
  			}
  			parent.AppendChild(__billableStatus);
		}
  	QBBaseRef __overrideItemAccountRef;
		  if ((__overrideItemAccountRef = _overrideItemAccountRef) != null)
  		{
    			XmlElement ___overrideItemAccountRef = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
    			__overrideItemAccountRef.ToXml(___overrideItemAccountRef);
    			if (___overrideItemAccountRef.HasChildNodes)
    			{
      				parent.AppendChild(___overrideItemAccountRef);
    			}
  		}
  	QBBaseRef __salesRepRef;
		  // SalesRepRef is the last block, so output from this class ends here, with no LinkToTxn
		  // or DataExt elements after it.
		  if ((__salesRepRef = _salesRepRef) != null)
  		{
    			XmlElement ___salesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
    			__salesRepRef.ToXml(___salesRepRef);
    			if (___salesRepRef.HasChildNodes)
    			{
      				parent.AppendChild(___salesRepRef);
    			}
  		}
	}

	/// <summary>
	/// Builds an instance from an item-line element, starting from the uninitialized constructor so
	/// absent children stay null. node["Name"] takes the first matching child, so a repeated
	/// element keeps only its first copy. For example, a node with only TxnLineID and ItemRef
	/// yields _txnLineID set from TxnLineID's text and _itemRef from QBBaseRef.FromXml; all other
	/// fields stay null except _orserialLotNumber, and ToXml on the result writes TxnLineID,
	/// ItemRef and whatever ORSerialLotNumber emits.
	/// </summary>
	internal static ItemLineMod FromXml(XmlNode node)
	{
  		ItemLineMod container = new ItemLineMod(false);
  	XmlNode _txnLineID;
		_txnLineID = node["TxnLineID"];
  		if (_txnLineID != null)
  		{
    			// A new uninitialized value object receives the element's InnerText, empty for an
    			// empty element, through SetAsString.
    			container._txnLineID = new QBIDType(false);
    			container._txnLineID.SetAsString(_txnLineID.InnerText);
  		}
  	XmlNode _itemRef;
		_itemRef = node["ItemRef"];
  		if (_itemRef != null)
  		{
      		container._itemRef = QBBaseRef.FromXml(_itemRef);
  		}
  	XmlNode _inventorySiteRef;
		_inventorySiteRef = node["InventorySiteRef"];
  		if (_inventorySiteRef != null)
  		{
      		container._inventorySiteRef = QBBaseRef.FromXml(_inventorySiteRef);
  		}
  	XmlNode _inventorySiteLocationRef;
		_inventorySiteLocationRef = node["InventorySiteLocationRef"];
  		if (_inventorySiteLocationRef != null)
  		{
      		container._inventorySiteLocationRef = QBBaseRef.FromXml(_inventorySiteLocationRef);
  		}
		// Receives the whole line node rather than a child, and its result is assigned without a
		// presence check; the elements it looks for are chosen inside ORSerialLotNumber.FromXml.
		container._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
  	XmlNode _desc;
		_desc = node["Desc"];
  		if (_desc != null)
  		{
    			container._desc = new QBStringType(false);
    			container._desc.SetAsString(_desc.InnerText);
  		}
  	XmlNode _quantity;
		_quantity = node["Quantity"];
  		if (_quantity != null)
  		{
    			container._quantity = new QBQuanType(false);
    			container._quantity.SetAsString(_quantity.InnerText);
  		}
  	XmlNode _unitOfMeasure;
		_unitOfMeasure = node["UnitOfMeasure"];
  		if (_unitOfMeasure != null)
  		{
    			container._unitOfMeasure = new QBStringType(false);
    			container._unitOfMeasure.SetAsString(_unitOfMeasure.InnerText);
  		}
  	XmlNode _overrideUOMSetRef;
		_overrideUOMSetRef = node["OverrideUOMSetRef"];
  		if (_overrideUOMSetRef != null)
  		{
      		container._overrideUOMSetRef = QBBaseRef.FromXml(_overrideUOMSetRef);
  		}
  	XmlNode _cost;
		_cost = node["Cost"];
  		if (_cost != null)
  		{
    			container._cost = new QBPriceType(false);
    			container._cost.SetAsString(_cost.InnerText);
  		}
  	XmlNode _amount;
		_amount = node["Amount"];
  		if (_amount != null)
  		{
    			container._amount = new QBAmountType(false);
    			container._amount.SetAsString(_amount.InnerText);
  		}
  	XmlNode _taxAmount;
		_taxAmount = node["TaxAmount"];
  		if (_taxAmount != null)
  		{
    			container._taxAmount = new QBAmountType(false);
    			container._taxAmount.SetAsString(_taxAmount.InnerText);
  		}
  	XmlNode _customerRef;
		_customerRef = node["CustomerRef"];
  		if (_customerRef != null)
  		{
      		container._customerRef = QBBaseRef.FromXml(_customerRef);
  		}
  	XmlNode _classRef;
		_classRef = node["ClassRef"];
  		if (_classRef != null)
  		{
      		container._classRef = QBBaseRef.FromXml(_classRef);
  		}
  	XmlNode _salesTaxCodeRef;
		_salesTaxCodeRef = node["SalesTaxCodeRef"];
  		if (_salesTaxCodeRef != null)
  		{
      		container._salesTaxCodeRef = QBBaseRef.FromXml(_salesTaxCodeRef);
  		}
  	XmlNode _billableStatus;
		_billableStatus = node["BillableStatus"];
  		if (_billableStatus != null)
  		{
    			container._billableStatus = new QBENBillableStatusType(false);
    			container._billableStatus.SetAsString(_billableStatus.InnerText);
  		}
  	XmlNode _overrideItemAccountRef;
		_overrideItemAccountRef = node["OverrideItemAccountRef"];
  		if (_overrideItemAccountRef != null)
  		{
      		container._overrideItemAccountRef = QBBaseRef.FromXml(_overrideItemAccountRef);
  		}
  	XmlNode _salesRepRef;
		_salesRepRef = node["SalesRepRef"];
  		if (_salesRepRef != null)
  		{
      		container._salesRepRef = QBBaseRef.FromXml(_salesRepRef);
  		}
  
  		// No list is built here, unlike ItemLineAdd.FromXml, because this class has no DataExt
  		// entries.
  		return container;
	}

  }
}
