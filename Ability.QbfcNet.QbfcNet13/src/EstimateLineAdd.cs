/*
 * Holds one estimate line to be added and converts it to and from XML. Each field is a holder
 * object (string, quantity, amount, enum, reference, choice group or DataExt list) that can be
 * null, present but unset, or set. ToXml writes references only when they produce child nodes and
 * scalars only when IsSet is true, always in the order the fields are declared. FromXml reads one
 * line element and creates a holder only for each child element it finds, so a parsed line writes
 * back only the elements that were read. The two choice-group fields read and write directly on
 * the line element rather than under a wrapper element of their own.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for EstimateLineAdd.
	/// </summary>
	public class EstimateLineAdd:  IEstimateLineAdd 
	{
		/// <summary>
		/// Each reference field is written as a named wrapper element that the reference's own
		/// ToXml fills in. The wrapper is kept only if it ends up with child nodes.
		/// </summary>
		private QBBaseRef _itemRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		/// <summary>
		/// This is a choice-group field. Its ToXml and FromXml work on the line element itself, so
		/// its element names appear inline among the other fields.
		/// </summary>
		private ORRate _orrate;
		private QBBaseRef _classRef;
		private QBAmountType _amount;
		private QBAmountType _taxAmount;
		private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private QBBaseRef _salesTaxCodeRef;
		private ORMarkupRatePriceLevel _ormarkupRatePriceLevel;
		private QBBaseRef _overrideItemAccountRef;
		private QBStringType _other1;
		private QBStringType _other2;
		/// <summary>
		/// Holds the repeating extension entries. Each entry is written as its own DataExt sibling
		/// element after Other2.
		/// </summary>
		private DataExtList _dataExtList;

		/// <summary>
		/// Per-instance descriptor returned by Type, built from typeof(EstimateLineAdd).
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(EstimateLineAdd));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal EstimateLineAdd(bool init)
		{
			// With init false every field stays null, and FromXml relies on this: any field it
			// does not find in the XML stays null, and ToXml then skips it. With init true each
			// field gets an empty holder, so callers can set values through the properties below.
			if (!init) return;
			_itemRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
			_orrate = new ORRate(true);
			_classRef = new QBBaseRef(true);
			_amount = new QBAmountType(true);
			_taxAmount = new QBAmountType(true);
			_optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_salesTaxCodeRef = new QBBaseRef(true);
			_ormarkupRatePriceLevel = new ORMarkupRatePriceLevel(true);
			_overrideItemAccountRef = new QBBaseRef(true);
			_other1 = new QBStringType(true);
			_other2 = new QBStringType(true);
			_dataExtList = new DataExtList(true);
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}				

		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ItemRef value.</value>

		[XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{
			// Returns the field itself, so values set on it are the ones ToXml writes. It is null
			// when the object came from FromXml and the XML had no ItemRef element.
			get
			{
				return _itemRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Desc value.</value>

		[XmlElement("Desc")]
		public IQBStringType Desc
		{
			get
			{
				return _desc;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Quantity value.</value>

		[XmlElement("Quantity")]
		public IQBQuanType Quantity
		{
			get
			{
				return _quantity;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is UnitOfMeasure value.</value>

		[XmlElement("UnitOfMeasure")]
		public IQBStringType UnitOfMeasure
		{
			get
			{
				return _unitOfMeasure;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ORRate value.</value>

		[XmlElement("ORRate")]
		public IORRate ORRate
		{
			get
			{
				return _orrate;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ClassRef value.</value>

		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get
			{
				return _classRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Amount value.</value>

		[XmlElement("Amount")]
		public IQBAmountType Amount
		{
			get
			{
				return _amount;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is TaxAmount value.</value>

		[XmlElement("TaxAmount")]
		public IQBAmountType TaxAmount
		{
			get
			{
				return _taxAmount;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is OptionForPriceRuleConflict value.</value>

		[XmlElement("OptionForPriceRuleConflict")]
		public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
		{
			get
			{
				return _optionForPriceRuleConflict;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is InventorySiteRef value.</value>

		[XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get
			{
				return _inventorySiteRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is InventorySiteLocationRef value.</value>

		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get
			{
				return _inventorySiteLocationRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is SalesTaxCodeRef value.</value>

		[XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get
			{
				return _salesTaxCodeRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is ORMarkupRatePriceLevel value.</value>

		[XmlElement("ORMarkupRatePriceLevel")]
		public IORMarkupRatePriceLevel ORMarkupRatePriceLevel
		{
			get
			{
				return _ormarkupRatePriceLevel;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is OverrideItemAccountRef value.</value>

		[XmlElement("OverrideItemAccountRef")]
		public IQBBaseRef OverrideItemAccountRef
		{
			get
			{
				return _overrideItemAccountRef;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Other1 value.</value>

		[XmlElement("Other1")]
		public IQBStringType Other1
		{
			get
			{
				return _other1;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is Other2 value.</value>

		[XmlElement("Other2")]
		public IQBStringType Other2
		{
			get
			{
				return _other2;
			}
		}
	
		/// <summary>
		/// Surely this is something.
		/// </summary>
		/// <value> This is DataExt value.</value>

		[XmlElement("DataExt")]
		public IDataExtList DataExtList
		{
			// This is null after FromXml when the XML held no DataExt elements, even though the
			// constructor with init true would have created an empty list.
			get
			{
				return _dataExtList;
			}
		}
	
		/// <summary>
		/// Appends this line's elements to parent in field declaration order, so moving a block
		/// here changes the order of the output. parent must have an OwnerDocument, because every
		/// element is created through it.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_itemRef != null) 
			{
				// The wrapper is created first and passed to the reference, then attached only if
				// the reference wrote something into it. An untouched holder from the constructor
				// therefore leaves no empty ItemRef element behind.
				XmlElement field1 = parent.OwnerDocument.CreateElement("ItemRef");
				_itemRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			// Scalars are emitted only when set. For example, after new EstimateLineAdd(true) with
			// only Desc and Amount set, the output is a Desc element followed by an Amount element
			// and nothing else. If ToXmlString returns null, the element is still appended, just
			// with no text.
			if (_desc != null && _desc.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Desc");
				string ts = _desc.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_quantity != null && _quantity.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Quantity");
				string ts = _quantity.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_unitOfMeasure != null && _unitOfMeasure.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				string ts = _unitOfMeasure.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			// No wrapper is created here. The choice group adds its own elements straight under
			// parent, between UnitOfMeasure and ClassRef.
			if (_orrate != null) _orrate.ToXml(parent);
			if (_classRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_amount != null && _amount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Amount");
				string ts = _amount.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_taxAmount != null && _taxAmount.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("TaxAmount");
				string ts = _taxAmount.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_optionForPriceRuleConflict != null && _optionForPriceRuleConflict.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
				string ts = _optionForPriceRuleConflict.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_inventorySiteRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_inventorySiteLocationRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_salesTaxCodeRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			// Also written inline, placing this choice group's elements between SalesTaxCodeRef
			// and OverrideItemAccountRef.
			if (_ormarkupRatePriceLevel != null) _ormarkupRatePriceLevel.ToXml(parent);
			if (_overrideItemAccountRef != null) 
			{
				XmlElement field1 = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
				_overrideItemAccountRef.ToXml(field1);	
				if (field1.HasChildNodes)
				{
					parent.AppendChild(field1);
				}
			}			
			if (_other1 != null && _other1.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Other1");
				string ts = _other1.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_other2 != null && _other2.IsSet())
			{
				XmlElement field = parent.OwnerDocument.CreateElement("Other2");
				string ts = _other2.ToXmlString();
				if (ts != null) field.InnerText = ts;
				parent.AppendChild(field);
			}			
			if (_dataExtList != null)
			{
				// Unlike the references, each DataExt element is appended before its entry fills
				// it, so an entry that writes nothing still leaves an empty DataExt element. For
				// example, two entries give two sibling DataExt elements at the end of the line.
				foreach (DataExt x in _dataExtList)
				{
					XmlElement field = parent.OwnerDocument.CreateElement("DataExt");
					parent.AppendChild(field); 
					x.ToXml(field);
				}
			}
		}

		/// <summary>
		/// Builds a line from the element whose children are its fields. It uses the
		/// non-initializing constructor so that only fields found in node are allocated.
		/// </summary>
		internal static EstimateLineAdd FromXml(XmlNode node)
		{
			EstimateLineAdd o = new EstimateLineAdd(false);
			// The indexer returns the first child element with this name, or null when there is
			// none; any later ItemRef siblings are ignored.
			XmlElement xn1 = node["ItemRef"];
			if (xn1 != null)
			{
				o._itemRef = QBBaseRef.FromXml(xn1);
			}
			XmlElement xn2 = node["Desc"];
			if (xn2 != null)
			{
				o._desc = new QBStringType(false);
				o._desc.SetAsString(xn2.InnerText);
			}
			XmlElement xn3 = node["Quantity"];
			if (xn3 != null)
			{
				o._quantity = new QBQuanType(false);
				o._quantity.SetAsString(xn3.InnerText);
			}
			XmlElement xn4 = node["UnitOfMeasure"];
			if (xn4 != null)
			{
				o._unitOfMeasure = new QBStringType(false);
				o._unitOfMeasure.SetAsString(xn4.InnerText);
			}
			// Choice groups are parsed from the whole line node, matching ToXml, which writes them
			// inline. This assignment happens whatever the XML holds, unlike the element-guarded
			// fields around it.
			o._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
			XmlElement xn5 = node["ClassRef"];
			if (xn5 != null)
			{
				o._classRef = QBBaseRef.FromXml(xn5);
			}
			XmlElement xn6 = node["Amount"];
			if (xn6 != null)
			{
				o._amount = new QBAmountType(false);
				o._amount.SetAsString(xn6.InnerText);
			}
			XmlElement xn7 = node["TaxAmount"];
			if (xn7 != null)
			{
				o._taxAmount = new QBAmountType(false);
				o._taxAmount.SetAsString(xn7.InnerText);
			}
			XmlElement xn8 = node["OptionForPriceRuleConflict"];
			if (xn8 != null)
			{
				o._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
				o._optionForPriceRuleConflict.SetAsString(xn8.InnerText);
			}
			XmlElement xn9 = node["InventorySiteRef"];
			if (xn9 != null)
			{
				o._inventorySiteRef = QBBaseRef.FromXml(xn9);
			}
			XmlElement xn10 = node["InventorySiteLocationRef"];
			if (xn10 != null)
			{
				o._inventorySiteLocationRef = QBBaseRef.FromXml(xn10);
			}
			XmlElement xn11 = node["SalesTaxCodeRef"];
			if (xn11 != null)
			{
				o._salesTaxCodeRef = QBBaseRef.FromXml(xn11);
			}
			o._ormarkupRatePriceLevel = Ability.QbfcNet.QbfcNet13.ORMarkupRatePriceLevel.FromXml(node);
			XmlElement xn12 = node["OverrideItemAccountRef"];
			if (xn12 != null)
			{
				o._overrideItemAccountRef = QBBaseRef.FromXml(xn12);
			}
			XmlElement xn13 = node["Other1"];
			if (xn13 != null)
			{
				o._other1 = new QBStringType(false);
				o._other1.SetAsString(xn13.InnerText);
			}
			XmlElement xn14 = node["Other2"];
			if (xn14 != null)
			{
				o._other2 = new QBStringType(false);
				o._other2.SetAsString(xn14.InnerText);
			}
			{
				// A bare name makes SelectNodes return the direct DataExt children of node in
				// document order. When there are none, the list stays null rather than empty, so
				// ToXml writes no DataExt elements.
				XmlNodeList nodeList = node.SelectNodes("DataExt");
				if ((nodeList != null) && (nodeList.Count>0))
				{
					o._dataExtList = new DataExtList(false);
					foreach (XmlNode n in nodeList)
							o._dataExtList.Add(DataExt.FromXml(n));
				}
			}
			// The returned object can have any mix of null fields; ToXml null-checks each field
			// and skips the null ones.
			return o;
		}
	}
}
