/*
 * Represents one line to add to an invoice and converts it to and from XML, following the same
 * pattern as InventorySiteRet. An init-false instance receives a wrapper only for each element or
 * attribute found, and ToXml writes only wrappers that exist and are set, or nested objects that
 * produced content. Beyond plain elements it handles one attribute, defMacro, on the line node
 * itself. It also handles two choice groups, ORRatePriceLevel and ORSerialLotNumber, that write
 * their members straight into the line's node with no element of their own. Finally, it handles a
 * repeating DataExt list. The fixed sequence of blocks in ToXml sets element order, while FromXml
 * finds children by name.
 */
#pragma warning disable 1591

namespace Ability.QbfcNet.QbfcNet13
{
	public class InvoiceLineAdd : IInvoiceLineAdd, IQBBase
	{
		/// <summary>
		/// Maps to an XML attribute of the line node, not a child element, on both read and write.
		/// </summary>
		private QBStringType _defMacro;
		private QBBaseRef _itemRef;
		private QBStringType _desc;
		private QBQuanType _quantity;
		private QBStringType _unitOfMeasure;
		/// <summary>
		/// This and _orserialLotNumber hold choice groups whose members become direct children of
		/// the line node. They are passed the line node itself on both read and write.
		/// </summary>
		private ORRatePriceLevel _orratePriceLevel;
		private QBBaseRef _classRef;
		private QBAmountType _amount;
		private QBAmountType _taxAmount;
		private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		private ORSerialLotNumber _orserialLotNumber;
		private QBDateType _serviceDate;
		private QBBaseRef _salesTaxCodeRef;
		private QBBoolType _isTaxable;
		private QBBaseRef _overrideItemAccountRef;
		private QBStringType _other1;
		private QBStringType _other2;
		private LinkToTxn _linkToTxn;
		/// <summary>
		/// Holds repeated DataExt entries; each entry becomes its own sibling DataExt element, with
		/// no enclosing list element.
		/// </summary>
		private DataExtList _dataExtList;

		private ObjectType _type = new ObjectType(typeof(InvoiceLineAdd));

		/// <summary>
		/// init true creates every wrapper, including both choice groups and an empty DataExtList,
		/// so setters through the properties have an object to act on. init false leaves all fields
		/// null for FromXml to fill selectively.
		/// </summary>
		internal InvoiceLineAdd(bool init)
		{
			if (!init)
				return;
			
			_defMacro = new QBStringType(true);
			_itemRef = new QBBaseRef(true);
			_desc = new QBStringType(true);
			_quantity = new QBQuanType(true);
			_unitOfMeasure = new QBStringType(true);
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
			_isTaxable = new QBBoolType(true);
			_overrideItemAccountRef = new QBBaseRef(true);
			_other1 = new QBStringType(true);
			_other2 = new QBStringType(true);
			_linkToTxn = new LinkToTxn(true);
			_dataExtList = new DataExtList(true);
		}

		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Declared as an attribute, matching ToXml and FromXml, which read and write it through
		/// the node's Attributes collection.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("defMacro")]
		public IQBStringType defMacro
		{
			get { return _defMacro; }
		}

		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef
		{
			get { return _itemRef; }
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

		[System.Xml.Serialization.XmlElement("ORRatePriceLevel")]
		public IORRatePriceLevel ORRatePriceLevel
		{
			get { return _orratePriceLevel; }
		}

		[System.Xml.Serialization.XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get { return _classRef; }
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

		[System.Xml.Serialization.XmlElement("OptionForPriceRuleConflict")]
		public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
		{
			get { return _optionForPriceRuleConflict; }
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

		[System.Xml.Serialization.XmlElement("ServiceDate")]
		public IQBDateType ServiceDate
		{
			get { return _serviceDate; }
		}

		[System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
		public IQBBaseRef SalesTaxCodeRef
		{
			get { return _salesTaxCodeRef; }
		}

		[System.Xml.Serialization.XmlElement("IsTaxable")]
		public IQBBoolType IsTaxable
		{
			get { return _isTaxable; }
		}

		[System.Xml.Serialization.XmlElement("OverrideItemAccountRef")]
		public IQBBaseRef OverrideItemAccountRef
		{
			get { return _overrideItemAccountRef; }
		}

		[System.Xml.Serialization.XmlElement("Other1")]
		public IQBStringType Other1
		{
			get { return _other1; }
		}

		[System.Xml.Serialization.XmlElement("Other2")]
		public IQBStringType Other2
		{
			get { return _other2; }
		}

		[System.Xml.Serialization.XmlElement("LinkToTxn")]
		public ILinkToTxn LinkToTxn
		{
			get { return _linkToTxn; }
		}

		/// <summary>
		/// The element name is the singular DataExt because the list maps to repeated sibling
		/// elements rather than to one container.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DataExt")]
		public IDataExtList DataExtList
		{
			get { return _dataExtList; }
		}

		/// <summary>
		/// Writes the attribute first, then child elements in the order of the blocks below. parent
		/// must be an element inside a document, since the attribute goes into parent.Attributes
		/// and everything is created through parent.OwnerDocument.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// The null-conditional call yields a null bool? when the wrapper is missing, and null
			// == true is false. This single test therefore covers both the null case and the unset
			// case.
			if (_defMacro?.IsSet() == true)
				parent.Attributes.Append(parent.OwnerDocument.CreateAttribute("defMacro")).Value = _defMacro.ToString();
			
			if (_itemRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("ItemRef");
				_itemRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_desc?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Desc");
				var value = _desc.ToXmlString();
				// A set wrapper whose ToXmlString returns null still produces an empty Desc
				// element; the same holds for every scalar block below.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_quantity?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Quantity");
				var value = _quantity.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_unitOfMeasure?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("UnitOfMeasure");
				var value = _unitOfMeasure.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_orratePriceLevel != null)
			{
				// The choice group receives parent itself, so whichever member it writes sits
				// directly among the line's children, between UnitOfMeasure and ClassRef. There is
				// no wrapper element to test for emptiness, so the group alone decides what, if
				// anything, is written.
				_orratePriceLevel.ToXml(parent);
			}
			
			// References are written into a detached element and attached only if they added
			// children, so an unset reference leaves no empty tag.
			if (_classRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("ClassRef");
				_classRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_amount?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Amount");
				var value = _amount.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_taxAmount?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("TaxAmount");
				var value = _taxAmount.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_optionForPriceRuleConflict?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
				var value = _optionForPriceRuleConflict.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_inventorySiteRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_inventorySiteLocationRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_orserialLotNumber != null)
			{
				// Like the rate/price-level group, the serial or lot choice writes straight into
				// parent, here between InventorySiteLocationRef and ServiceDate.
				_orserialLotNumber.ToXml(parent);
			}
			
			if (_serviceDate?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("ServiceDate");
				var value = _serviceDate.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_salesTaxCodeRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
				_salesTaxCodeRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_isTaxable?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IsTaxable");
				var value = _isTaxable.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_overrideItemAccountRef != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
				_overrideItemAccountRef.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			if (_other1?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Other1");
				var value = _other1.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_other2?.IsSet() == true)
			{
				System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("Other2");
				var value = _other2.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}
			
			if (_linkToTxn != null)
			{
				System.Xml.XmlElement el = parent.OwnerDocument.CreateElement("LinkToTxn");
				_linkToTxn.ToXml(el);
				if (el.HasChildNodes)
					parent.AppendChild(el);
			}
			
			// Unlike the references, each DataExt element is attached before its content is
			// written and is kept even if ToXml adds nothing. Every list entry therefore yields
			// exactly one element, and an empty or null list writes none. For example, a list of
			// three entries produces three sibling DataExt elements at the end of the line.
			if (_dataExtList != null) foreach (DataExt element in _dataExtList)
			{
				System.Xml.XmlElement child = parent.OwnerDocument.CreateElement("DataExt");
				parent.AppendChild(child);
				element.ToXml(child);
			}
		}

		/// <summary>
		/// node must be an element, because its Attributes collection is read first. Children are
		/// found by name with the XmlNode indexer, which returns only the first match, so repeated
		/// single-valued elements after the first are ignored.
		/// </summary>
		internal static InvoiceLineAdd FromXml(System.Xml.XmlNode node)
		{
			InvoiceLineAdd obj = new InvoiceLineAdd(false);

			var defMacroAttribute = node.Attributes["defMacro"];
			System.Xml.XmlAttribute defMacroAttr = defMacroAttribute;
			if (defMacroAttribute != null)
			{
				obj._defMacro = new QBStringType(false);
				// The attribute's Value is used as-is, with no trimming, mirroring how element
				// text is read below.
				obj._defMacro.SetAsString(defMacroAttr.Value);
			}
			
			var itemRefElement = node["ItemRef"];
			System.Xml.XmlNode itemRefNode = itemRefElement;
			if (itemRefElement != null)
				obj._itemRef = QBBaseRef.FromXml(itemRefNode);
			
			var descElement = node["Desc"];
			System.Xml.XmlNode descNode = descElement;
			if (descElement != null)
			{
				obj._desc = new QBStringType(false);
				obj._desc.SetAsString(descNode.InnerText);
			}
			
			var quantityElement = node["Quantity"];
			System.Xml.XmlNode quantityNode = quantityElement;
			if (quantityElement != null)
			{
				obj._quantity = new QBQuanType(false);
				obj._quantity.SetAsString(quantityNode.InnerText);
			}
			
			var unitOfMeasureElement = node["UnitOfMeasure"];
			System.Xml.XmlNode unitOfMeasureNode = unitOfMeasureElement;
			if (unitOfMeasureElement != null)
			{
				obj._unitOfMeasure = new QBStringType(false);
				obj._unitOfMeasure.SetAsString(unitOfMeasureNode.InnerText);
			}
			
			// The choice group is parsed from the line node itself, matching ToXml, which wrote
			// its members there. This runs whether or not any member element is present. What the
			// field holds in that case is whatever that FromXml returns.
			obj._orratePriceLevel = Zenlenix.QbfcNet.QbfcNet13.ORRatePriceLevel.FromXml(node);
			
			var classRefElement = node["ClassRef"];
			System.Xml.XmlNode classRefNode = classRefElement;
			if (classRefElement != null)
				obj._classRef = QBBaseRef.FromXml(classRefNode);
			
			var amountElement = node["Amount"];
			System.Xml.XmlNode amountNode = amountElement;
			if (amountElement != null)
			{
				obj._amount = new QBAmountType(false);
				obj._amount.SetAsString(amountNode.InnerText);
			}
			
			var taxAmountElement = node["TaxAmount"];
			System.Xml.XmlNode taxAmountNode = taxAmountElement;
			if (taxAmountElement != null)
			{
				obj._taxAmount = new QBAmountType(false);
				obj._taxAmount.SetAsString(taxAmountNode.InnerText);
			}
			
			var optionElement = node["OptionForPriceRuleConflict"];
			System.Xml.XmlNode optionNode = optionElement;
			if (optionElement != null)
			{
				obj._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
				obj._optionForPriceRuleConflict.SetAsString(optionNode.InnerText);
			}
			
			var inventorySiteRefElement = node["InventorySiteRef"];
			System.Xml.XmlNode inventorySiteRefNode = inventorySiteRefElement;
			if (inventorySiteRefElement != null)
				obj._inventorySiteRef = QBBaseRef.FromXml(inventorySiteRefNode);
			
			var inventorySiteLocationRefElement = node["InventorySiteLocationRef"];
			System.Xml.XmlNode inventorySiteLocationRefNode = inventorySiteLocationRefElement;
			if (inventorySiteLocationRefElement != null)
				obj._inventorySiteLocationRef = QBBaseRef.FromXml(inventorySiteLocationRefNode);
			
			// Same unconditional parse from the line node for the serial or lot choice.
			obj._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
			
			var serviceDateElement = node["ServiceDate"];
			System.Xml.XmlNode serviceDateNode = serviceDateElement;
			if (serviceDateElement != null)
			{
				obj._serviceDate = new QBDateType(false);
				obj._serviceDate.SetAsString(serviceDateNode.InnerText);
			}
			
			var salesTaxCodeRefElement = node["SalesTaxCodeRef"];
			System.Xml.XmlNode salesTaxCodeRefNode = salesTaxCodeRefElement;
			if (salesTaxCodeRefElement != null)
				obj._salesTaxCodeRef = QBBaseRef.FromXml(salesTaxCodeRefNode);
			
			var isTaxableElement = node["IsTaxable"];
			System.Xml.XmlNode isTaxableNode = isTaxableElement;
			if (isTaxableElement != null)
			{
				obj._isTaxable = new QBBoolType(false);
				obj._isTaxable.SetAsString(isTaxableNode.InnerText);
			}
			
			var overrideItemAccountRefElement = node["OverrideItemAccountRef"];
			System.Xml.XmlNode overrideItemAccountRefNode = overrideItemAccountRefElement;
			if (overrideItemAccountRefElement != null)
				obj._overrideItemAccountRef = QBBaseRef.FromXml(overrideItemAccountRefNode);
			
			var other1Element = node["Other1"];
			System.Xml.XmlNode other1Node = other1Element;
			if (other1Element != null)
			{
				obj._other1 = new QBStringType(false);
				obj._other1.SetAsString(other1Node.InnerText);
			}
			
			var other2Element = node["Other2"];
			System.Xml.XmlNode other2Node = other2Element;
			if (other2Element != null)
			{
				obj._other2 = new QBStringType(false);
				obj._other2.SetAsString(other2Node.InnerText);
			}
			
			var linkToTxnElement = node["LinkToTxn"];
			System.Xml.XmlNode linkToTxnNode = linkToTxnElement;
			if (linkToTxnElement != null)
				obj._linkToTxn = Ability.QbfcNet.QbfcNet13.LinkToTxn.FromXml(linkToTxnNode);
			
			// SelectNodes with a bare name matches every direct child named DataExt, so all
			// repeats are kept in document order. This differs from the first-match indexer used
			// for the other fields.
			var dataExtNodeList = node.SelectNodes("DataExt");
			System.Xml.XmlNodeList dataExtNodes = dataExtNodeList;
			// When there are no DataExt children, the list field stays null and ToXml later writes
			// none. For example, two DataExt children produce a two-entry list and, when written
			// back, two DataExt elements.
			if (dataExtNodeList != null && dataExtNodes.Count > 0)
			{
				obj._dataExtList = new DataExtList(false);
				foreach (System.Xml.XmlNode item in dataExtNodes)
					obj._dataExtList.Add(DataExt.FromXml(item));
			}
			
			// Fields for any absent element or attribute remain null on the returned object.
			return obj;
		}
	}
}
