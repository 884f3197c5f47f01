/*
 * Holds one editable invoice line as a set of typed field wrappers and converts it to and from XML
 * elements under a parent node supplied by the caller. The constructor either builds every wrapper
 * (init true) or leaves every field null. FromXml uses the null form, so only elements found in
 * the input get a wrapper. ToXml walks the fields in a fixed sequence. It writes scalar values
 * when they report IsSet, writes references only when they produce child nodes, and writes the two
 * choice groups straight into the parent. The properties return the stored wrapper instances
 * themselves, so callers change the line by setting values on what they return.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet;
public class InvoiceLineMod : IInvoiceLineMod
{
	/// <summary>
	/// A null field means "absent". It is null only after the false-init constructor runs, or when
	/// FromXml found no matching element. ToXml and FromXml both depend on that meaning.
	/// </summary>
	private QBIDType _txnLineID;
	private QBBaseRef _itemRef;
	private QBStringType _desc;
	private QBQuanType _quantity;
	private QBStringType _unitOfMeasure;
	private QBBaseRef _overrideUOMSetRef;
	/// <summary>
	/// A choice group. Its own ToXml writes directly into the line's parent rather than into a
	/// wrapper element, and its FromXml reads from the line node itself.
	/// </summary>
	private ORRatePriceLevel _orratePriceLevel;
	private QBBaseRef _classRef;
	private QBAmountType _amount;
	private QBAmountType _taxAmount;
	private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
	private QBBaseRef _inventorySiteRef;
	private QBBaseRef _inventorySiteLocationRef;
	/// <summary>
	/// A second choice group, handled the same way as _orratePriceLevel in both directions.
	/// </summary>
	private ORSerialLotNumber _orserialLotNumber;
	private QBDateType _serviceDate;
	private QBBaseRef _salesTaxCodeRef;
	private QBBaseRef _overrideItemAccountRef;
	private QBStringType _other1;
	private QBStringType _other2;
#region Constructors

	/// <summary>
	/// With init false every field stays null, which FromXml needs so that absent elements stay
	/// absent. With init true every field gets a fresh wrapper, so callers can set values through
	/// the properties without null checks.
	/// </summary>
	internal InvoiceLineMod(bool init)
	{
		if (!init)	// null object
			return;
		_txnLineID = new QBIDType(true);
		_itemRef = new QBBaseRef(true);
		_desc = new QBStringType(true);
		_quantity = new QBQuanType(true);
		_unitOfMeasure = new QBStringType(true);
		_overrideUOMSetRef = new QBBaseRef(true);
		_orratePriceLevel = new ORRatePriceLevel(true);
		_classRef = new QBBaseRef(true);
		_amount = new QBAmountType(true);
		_taxAmount = new QBAmountType(true);
		_optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
		_inventorySiteRef = new QBBaseRef(true);
		_inventorySiteLocationRef = new QBBaseRef(true);
		_orserialLotNumber = new ORSerialLotNumber(true);
		_serviceDate = new QBDateType(true);
		_salesTaxCodeRef = new QBBaseRef(true);
		_overrideItemAccountRef = new QBBaseRef(true);
		_other1 = new QBStringType(true);
		_other2 = new QBStringType(true);
	}
	
#endregion
	
	/// <summary>
	/// Built once per instance. Type returns this same object on every call.
	/// </summary>
	private ObjectType _type = new ObjectType(typeof(InvoiceLineMod));
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// For the scalar and reference fields, these XmlElement names match the element names that
        /// ToXml writes and FromXml reads.
        /// </summary>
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
        [XmlElement("ORRatePriceLevel")]
        public IORRatePriceLevel ORRatePriceLevel { get { return _orratePriceLevel; } }
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }
        [XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount { get { return _taxAmount; } }
        [XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict { get { return _optionForPriceRuleConflict; } }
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
        [XmlElement("OverrideItemAccountRef")]
        public IQBBaseRef OverrideItemAccountRef { get { return _overrideItemAccountRef; } }
        [XmlElement("Other1")]
        public IQBStringType Other1 { get { return _other1; } }
        [XmlElement("Other2")]
        public IQBStringType Other2 { get { return _other2; } }
#region Internal Methods
	/// <summary>
	/// Appends this line's elements to parent in a fixed order, so reordering these blocks changes
	/// the output document. A field left null by FromXml is skipped.
	/// </summary>
	internal void ToXml(XmlNode parent)
	{

		// Scalar pattern: a null or unset wrapper writes nothing. A set wrapper always adds the
		// element, and leaves it empty when ToXmlString returns null.
		if (_txnLineID != null && _txnLineID.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("TxnLineID");
var value = _txnLineID.ToXmlString();
			if (value != null)
				e.InnerText = value;
			parent.AppendChild(e);
		}
		
		// Reference pattern: a wrapper element is built and the reference fills it. The element is
		// kept only if the reference wrote at least one child, so an ItemRef with nothing filled
		// in leaves no ItemRef element behind.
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
		// There is no wrapper or emptiness check here. The choice group decides itself what, if
		// anything, to append to parent, and its output lands between OverrideUOMSetRef and
		// ClassRef.
		if (_orratePriceLevel!=null)
			_orratePriceLevel.ToXml(parent);
		
		if (_classRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("ClassRef");
_classRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		// Amount and TaxAmount are written independently. Nothing here checks them against
		// Quantity or the rate.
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
		
		// Like the other scalars, it is emitted only once IsSet reports true.
		if (_optionForPriceRuleConflict != null && _optionForPriceRuleConflict.IsSet())
		{
			XmlElement e = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
var value = _optionForPriceRuleConflict.ToXmlString();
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
		// Written after the inventory site references and before ServiceDate, in the same way as
		// the rate group above.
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
		
		if (_overrideItemAccountRef!=null)
		{
			XmlElement e = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
_overrideItemAccountRef.ToXml(e);
            if (e.HasChildNodes)
			    parent.AppendChild(e);
		}
		
		// Other1 and Other2 come last in the output, so a field added after them would be written
		// at the end of the line.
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
	}

	/// <summary>
	/// Looks up each element by name among node's children, so element order in the input does not
	/// matter. node[name] yields only the first child with that name, so a repeated element is read
	/// once and the others are ignored. For example, input holding only TxnLineID and Amount gives
	/// an object whose other fields are null, and that object writes back only those two elements.
	/// </summary>
	internal static InvoiceLineMod FromXml(System.Xml.XmlNode node)
	{
		// The false form starts every field as null, so an absent element stays absent through the
		// round trip.
		InvoiceLineMod v = new InvoiceLineMod(false);

		{
			// Scalar pattern: a fresh wrapper, built without init, takes the element's InnerText.
			// That text includes the text of any descendants.
			XmlElement e = node["TxnLineID"];
			XmlNode elem = e;
			if (e != null)
				{ v._txnLineID = new QBIDType(false); v._txnLineID.SetAsString(elem.InnerText); }

		}

		{
			// Reference pattern: QBBaseRef.FromXml parses the element's own children.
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
		// Unlike the named elements, the choice group is read from the line node itself and
		// assigned unconditionally. The field therefore holds whatever that FromXml returns, even
		// when neither choice is present.
		v._orratePriceLevel = Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);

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
			XmlElement e = node["OptionForPriceRuleConflict"];
			XmlNode elem = e;
			if (e != null)
				{ v._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false); v._optionForPriceRuleConflict.SetAsString(elem.InnerText); }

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
		// The same unconditional read from the line node as the rate group above.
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
			XmlElement e = node["OverrideItemAccountRef"];
			XmlNode elem = e;
			if (e != null)
				v._overrideItemAccountRef = QBBaseRef.FromXml(elem);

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

		// Fields whose elements were not found stay null, so their properties return null.
		return v;
	}

#endregion
}
}
