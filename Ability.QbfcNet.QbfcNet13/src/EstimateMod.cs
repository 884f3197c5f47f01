/*
 * Holds the fields of an estimate modification request and converts them to and from XML. The
 * internal constructor either builds an empty wrapper for every field or, given false, leaves
 * every field null so that FromXml creates only the fields it finds. ToXml walks the fields in a
 * fixed order. It writes a scalar only when its wrapper reports IsSet, and a reference or address
 * only when that object produced child content. Line items go straight into the parent, and
 * IncludeRetElement entries go into the parent's parent. FromXml reads each named child element
 * back, so absent elements stay null and the next ToXml skips them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Each getter hands out the live field object and none has a setter, so callers change a value
	/// through the returned wrapper rather than by assigning the property.
	/// </summary>
	public class EstimateMod :IEstimateMod, IQBBase
	{
		/// <summary>
		/// With init true each field gets a fresh wrapper that is not yet set. With false every
		/// field stays null, which FromXml relies on so that only elements present in the XML get a
		/// wrapper. The _type field is initialised in either case because it is assigned at its
		/// declaration.
		/// </summary>
		internal EstimateMod(bool init)
		{
			if (!init)
				return;
			_txnID = new QBIDType(true);
			_editSequence = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			_isActive = new QBBoolType(true);
			_createChangeOrder = new QBBoolType(true);
			_ponumber = new QBStringType(true);
			_termsRef = new QBBaseRef(true);
			_dueDate = new QBDateType(true);
			_salesRepRef = new QBBaseRef(true);
			_fob = new QBStringType(true);
			_itemSalesTaxRef = new QBBaseRef(true);
			_memo = new QBStringType(true);
			_customerMsgRef = new QBBaseRef(true);
			_isToBeEmailed = new QBBoolType(true);
			_isTaxIncluded = new QBBoolType(true);
			_customerSalesTaxCodeRef = new QBBaseRef(true);
			_other = new QBStringType(true);
			_exchangeRate = new QBFloatType(true);
			// Both lists start empty here, so ToXml writes no line items and no IncludeRetElement
			// entries until items are added.
			_orestimateLineModList = new OREstimateLineModList(true);
			_includeRetElementList = new BSTRList(true);
		}

		/// <summary>
		/// Built once per instance from typeof(EstimateMod) and returned unchanged by the Type
		/// property.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(EstimateMod));
		public IObjectType Type
		{
			get {return _type;}
		}

		private QBIDType _txnID;
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get {return _txnID;}
		}

		private QBStringType _editSequence;
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get {return _editSequence;}
		}

		private QBBaseRef _customerRef;
		[XmlElement("CustomerRef")]
		public IQBBaseRef CustomerRef
		{
			get {return _customerRef;}
		}

		private QBBaseRef _classRef;
		[XmlElement("ClassRef")]
		public IQBBaseRef ClassRef
		{
			get {return _classRef;}
		}

		private QBBaseRef _templateRef;
		[XmlElement("TemplateRef")]
		public IQBBaseRef TemplateRef
		{
			get {return _templateRef;}
		}

		private QBDateType _txnDate;
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get {return _txnDate;}
		}

		private QBStringType _refNumber;
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get {return _refNumber;}
		}

		private Address _billAddress;
		[XmlElement("BillAddress")]
		public IAddress BillAddress
		{
			get {return _billAddress;}
		}

		private Address _shipAddress;
		[XmlElement("ShipAddress")]
		public IAddress ShipAddress
		{
			get {return _shipAddress;}
		}

		private QBBoolType _isActive;
		[XmlElement("IsActive")]
		public IQBBoolType IsActive
		{
			get {return _isActive;}
		}

		private QBBoolType _createChangeOrder;
		[XmlElement("CreateChangeOrder")]
		public IQBBoolType CreateChangeOrder
		{
			get {return _createChangeOrder;}
		}

		private QBStringType _ponumber;
		[XmlElement("PONumber")]
		public IQBStringType PONumber
		{
			get {return _ponumber;}
		}

		private QBBaseRef _termsRef;
		[XmlElement("TermsRef")]
		public IQBBaseRef TermsRef
		{
			get {return _termsRef;}
		}

		private QBDateType _dueDate;
		[XmlElement("DueDate")]
		public IQBDateType DueDate
		{
			get {return _dueDate;}
		}

		private QBBaseRef _salesRepRef;
		[XmlElement("SalesRepRef")]
		public IQBBaseRef SalesRepRef
		{
			get {return _salesRepRef;}
		}

		private QBStringType _fob;
		[XmlElement("FOB")]
		public IQBStringType FOB
		{
			get {return _fob;}
		}

		private QBBaseRef _itemSalesTaxRef;
		[XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef
		{
			get {return _itemSalesTaxRef;}
		}

		private QBStringType _memo;
		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get {return _memo;}
		}

		private QBBaseRef _customerMsgRef;
		[XmlElement("CustomerMsgRef")]
		public IQBBaseRef CustomerMsgRef
		{
			get {return _customerMsgRef;}
		}

		private QBBoolType _isToBeEmailed;
		[XmlElement("IsToBeEmailed")]
		public IQBBoolType IsToBeEmailed
		{
			get {return _isToBeEmailed;}
		}

		private QBBoolType _isTaxIncluded;
		[XmlElement("IsTaxIncluded")]
		public IQBBoolType IsTaxIncluded
		{
			get {return _isTaxIncluded;}
		}

		private QBBaseRef _customerSalesTaxCodeRef;
		[XmlElement("CustomerSalesTaxCodeRef")]
		public IQBBaseRef CustomerSalesTaxCodeRef
		{
			get {return _customerSalesTaxCodeRef;}
		}

		private QBStringType _other;
		[XmlElement("Other")]
		public IQBStringType Other
		{
			get {return _other;}
		}

		private QBFloatType _exchangeRate;
		[XmlElement("ExchangeRate")]
		public IQBFloatType ExchangeRate
		{
			get {return _exchangeRate;}
		}

		/// <summary>
		/// ToXml writes each item of this list directly into the parent rather than inside one
		/// enclosing element, and FromXml fills it from EstimateLineMod and EstimateLineGroupMod
		/// children.
		/// </summary>
		private OREstimateLineModList _orestimateLineModList;
		[XmlElement("OREstimateLineMod")]
		public IOREstimateLineModList OREstimateLineModList
		{
			get {return _orestimateLineModList;}
		}

		/// <summary>
		/// Holds names that ToXml emits as separate IncludeRetElement elements. After FromXml it is
		/// null unless at least one such element was found.
		/// </summary>
		private BSTRList _includeRetElementList;
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get {return _includeRetElementList;}
		}

		/// <summary>
		/// Appends this request's children to parent in the order of the blocks below, so moving a
		/// block changes the element order in the output. Every element is created through
		/// parent.OwnerDocument, so parent must belong to a document.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// A scalar is written only when its wrapper exists and IsSet is true. A wrapper made
			// by the constructor but never assigned therefore produces no element, and neither
			// does a field left null by FromXml.
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement txnID = parent.OwnerDocument.CreateElement("TxnID");
				string value;
				value = _txnID.ToXmlString();
				// If ToXmlString returns null the element is still appended, just with no text.
				if (value != null)
					txnID.InnerText = value;
				parent.AppendChild(txnID);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
				string value;
				value = _editSequence.ToXmlString();
				if (value != null)
					editSequence.InnerText = value;
				parent.AppendChild(editSequence);
			}
			// Each reference is serialised into a detached element first. That element is attached
			// only if the reference wrote at least one child, so an unset reference leaves no
			// empty CustomerRef tag behind.
			QBBaseRef customerRef;
			if ((customerRef = _customerRef) != null)
			{
				XmlElement customerRefElement = parent.OwnerDocument.CreateElement("CustomerRef");
				customerRef.ToXml(customerRefElement);
				if (customerRefElement.HasChildNodes)
					parent.AppendChild(customerRefElement);
			}
			QBBaseRef classRef;
			if ((classRef = _classRef) != null)
			{
				XmlElement classRefElement = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(classRefElement);
				if (classRefElement.HasChildNodes)
					parent.AppendChild(classRefElement);
			}
			QBBaseRef templateRef;
			if ((templateRef = _templateRef) != null)
			{
				XmlElement templateRefElement = parent.OwnerDocument.CreateElement("TemplateRef");
				templateRef.ToXml(templateRefElement);
				if (templateRefElement.HasChildNodes)
					parent.AppendChild(templateRefElement);
			}
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement txnDate = parent.OwnerDocument.CreateElement("TxnDate");
				string value;
				value = _txnDate.ToXmlString();
				if (value != null)
					txnDate.InnerText = value;
				parent.AppendChild(txnDate);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement refNumber = parent.OwnerDocument.CreateElement("RefNumber");
				string value;
				value = _refNumber.ToXmlString();
				if (value != null)
					refNumber.InnerText = value;
				parent.AppendChild(refNumber);
			}
			// Addresses follow the same rule as references: an address whose ToXml adds no child
			// node is dropped instead of emitted as an empty BillAddress.
			Address billAddress;
			if ((billAddress = _billAddress) != null)
			{
				XmlElement billAddressElement = parent.OwnerDocument.CreateElement("BillAddress");
				billAddress.ToXml(billAddressElement);
				if (billAddressElement.HasChildNodes)
					parent.AppendChild(billAddressElement);
			}
			Address shipAddress;
			if ((shipAddress = _shipAddress) != null)
			{
				XmlElement shipAddressElement = parent.OwnerDocument.CreateElement("ShipAddress");
				shipAddress.ToXml(shipAddressElement);
				if (shipAddressElement.HasChildNodes)
					parent.AppendChild(shipAddressElement);
			}
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement isActive = parent.OwnerDocument.CreateElement("IsActive");
				string value;
				value = _isActive.ToXmlString();
				if (value != null)
					isActive.InnerText = value;
				parent.AppendChild(isActive);
			}
			if (_createChangeOrder != null && _createChangeOrder.IsSet())
			{
				XmlElement createChangeOrder = parent.OwnerDocument.CreateElement("CreateChangeOrder");
				string value;
				value = _createChangeOrder.ToXmlString();
				if (value != null)
					createChangeOrder.InnerText = value;
				parent.AppendChild(createChangeOrder);
			}
			if (_ponumber != null && _ponumber.IsSet())
			{
				XmlElement ponumber = parent.OwnerDocument.CreateElement("PONumber");
				string value;
				value = _ponumber.ToXmlString();
				if (value != null)
					ponumber.InnerText = value;
				parent.AppendChild(ponumber);
			}
			QBBaseRef termsRef;
			if ((termsRef = _termsRef) != null)
			{
				XmlElement termsRefElement = parent.OwnerDocument.CreateElement("TermsRef");
				termsRef.ToXml(termsRefElement);
				if (termsRefElement.HasChildNodes)
					parent.AppendChild(termsRefElement);
			}
			// Same IsSet rule as TxnDate: a due date is written only once a value has been set or
			// read from XML.
			if (_dueDate != null && _dueDate.IsSet())
			{
				XmlElement dueDate = parent.OwnerDocument.CreateElement("DueDate");
				string value;
				value = _dueDate.ToXmlString();
				if (value != null)
					dueDate.InnerText = value;
				parent.AppendChild(dueDate);
			}
			QBBaseRef salesRepRef;
			if ((salesRepRef = _salesRepRef) != null)
			{
				XmlElement salesRepRefElement = parent.OwnerDocument.CreateElement("SalesRepRef");
				salesRepRef.ToXml(salesRepRefElement);
				if (salesRepRefElement.HasChildNodes)
					parent.AppendChild(salesRepRefElement);
			}
			if (_fob != null && _fob.IsSet())
			{
				XmlElement fob = parent.OwnerDocument.CreateElement("FOB");
				string value;
				value = _fob.ToXmlString();
				if (value != null)
					fob.InnerText = value;
				parent.AppendChild(fob);
			}
			QBBaseRef itemSalesTaxRef;
			if ((itemSalesTaxRef = _itemSalesTaxRef) != null)
			{
				XmlElement itemSalesTaxRefElement = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				itemSalesTaxRef.ToXml(itemSalesTaxRefElement);
				if (itemSalesTaxRefElement.HasChildNodes)
					parent.AppendChild(itemSalesTaxRefElement);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement memo = parent.OwnerDocument.CreateElement("Memo");
				string value;
				value = _memo.ToXmlString();
				if (value != null)
					memo.InnerText = value;
				parent.AppendChild(memo);
			}
			QBBaseRef customerMsgRef;
			if ((customerMsgRef = _customerMsgRef) != null)
			{
				XmlElement customerMsgRefElement = parent.OwnerDocument.CreateElement("CustomerMsgRef");
				customerMsgRef.ToXml(customerMsgRefElement);
				if (customerMsgRefElement.HasChildNodes)
					parent.AppendChild(customerMsgRefElement);
			}
			if (_isToBeEmailed != null && _isToBeEmailed.IsSet())
			{
				XmlElement isToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
				string value;
				value = _isToBeEmailed.ToXmlString();
				if (value != null)
					isToBeEmailed.InnerText = value;
				parent.AppendChild(isToBeEmailed);
			}
			if (_isTaxIncluded != null && _isTaxIncluded.IsSet())
			{
				XmlElement isTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
				string value;
				value = _isTaxIncluded.ToXmlString();
				if (value != null)
					isTaxIncluded.InnerText = value;
				parent.AppendChild(isTaxIncluded);
			}
			QBBaseRef customerSalesTaxCodeRef;
			if ((customerSalesTaxCodeRef = _customerSalesTaxCodeRef) != null)
			{
				XmlElement customerSalesTaxCodeRefElement = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
				customerSalesTaxCodeRef.ToXml(customerSalesTaxCodeRefElement);
				if (customerSalesTaxCodeRefElement.HasChildNodes)
					parent.AppendChild(customerSalesTaxCodeRefElement);
			}
			if (_other != null && _other.IsSet())
			{
				XmlElement other = parent.OwnerDocument.CreateElement("Other");
				string value;
				value = _other.ToXmlString();
				if (value != null)
					other.InnerText = value;
				parent.AppendChild(other);
			}
			if (_exchangeRate != null && _exchangeRate.IsSet())
			{
				XmlElement exchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
				string value;
				value = _exchangeRate.ToXmlString();
				if (value != null)
					exchangeRate.InnerText = value;
				parent.AppendChild(exchangeRate);
			}
			// Each line item writes itself straight into parent, so line items appear as siblings
			// of the scalar elements after ExchangeRate. The cast assumes every entry in the list
			// is an OREstimateLineMod.
			OREstimateLineModList orestimateLineModList;
			if ((orestimateLineModList = _orestimateLineModList) != null)
			{
				foreach (IOREstimateLineMod item in orestimateLineModList)
					((OREstimateLineMod)item).ToXml(parent);
			}
			BSTRList includeRetElementList;
			if ((includeRetElementList = _includeRetElementList) != null)
			{
				// Each name becomes an IncludeRetElement appended at the end of parent.ParentNode,
				// not parent. When the list has entries, parent must therefore already be attached
				// to a node. An empty or null list appends nothing and needs no parent node.
				foreach (string value in includeRetElementList)
				{
					XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.ParentNode.AppendChild(includeRetElement);
					// The text node is added after the element is attached, which yields the same
					// XML as adding it first. A null entry would throw when ToString is called on
					// it.
					includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
				}
			}
		}

		/// <summary>
		/// Builds an instance from node's child elements. node[name] returns only the first child
		/// element with that name, so a repeated element contributes only its first occurrence.
		/// Every field whose element is missing stays null because the instance is created with
		/// init false.
		/// </summary>
		internal static EstimateMod FromXml(XmlNode node)
		{
			EstimateMod instance = new EstimateMod(false);
			{
				XmlElement temp = node["TxnID"];
				XmlNode value;
				if (temp != null)
				{
					// The wrapper is created uninitialised and then filled from the element's
					// text. An element that is present but empty still creates the wrapper and
					// passes an empty string to SetAsString.
					instance._txnID = new QBIDType(false);
					((QBIDType)instance._txnID).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["EditSequence"];
				XmlNode value;
				if (temp != null)
				{
					instance._editSequence = new QBStringType(false);
					((QBStringType)instance._editSequence).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["CustomerRef"];
				XmlNode value;
				// The whole CustomerRef element is handed to QBBaseRef.FromXml, which reads the
				// reference's own children.
				if (temp != null)
					instance._customerRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["ClassRef"];
				XmlNode value;
				if (temp != null)
					instance._classRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["TemplateRef"];
				XmlNode value;
				if (temp != null)
					instance._templateRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["TxnDate"];
				XmlNode value;
				if (temp != null)
				{
					instance._txnDate = new QBDateType(false);
					((QBDateType)instance._txnDate).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["RefNumber"];
				XmlNode value;
				if (temp != null)
				{
					instance._refNumber = new QBStringType(false);
					((QBStringType)instance._refNumber).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["BillAddress"];
				XmlNode value;
				// Address parsing is delegated the same way. A missing BillAddress leaves the
				// field null, so ToXml later skips it entirely.
				if (temp != null)
					instance._billAddress = Address.FromXml(value = temp);
			}
			{
				XmlElement temp = node["ShipAddress"];
				XmlNode value;
				if (temp != null)
					instance._shipAddress = Address.FromXml(value = temp);
			}
			{
				XmlElement temp = node["IsActive"];
				XmlNode value;
				if (temp != null)
				{
					instance._isActive = new QBBoolType(false);
					((QBBoolType)instance._isActive).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["CreateChangeOrder"];
				XmlNode value;
				if (temp != null)
				{
					instance._createChangeOrder = new QBBoolType(false);
					((QBBoolType)instance._createChangeOrder).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["PONumber"];
				XmlNode value;
				if (temp != null)
				{
					instance._ponumber = new QBStringType(false);
					((QBStringType)instance._ponumber).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["TermsRef"];
				XmlNode value;
				if (temp != null)
					instance._termsRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["DueDate"];
				XmlNode value;
				if (temp != null)
				{
					instance._dueDate = new QBDateType(false);
					((QBDateType)instance._dueDate).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["SalesRepRef"];
				XmlNode value;
				if (temp != null)
					instance._salesRepRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["FOB"];
				XmlNode value;
				if (temp != null)
				{
					instance._fob = new QBStringType(false);
					((QBStringType)instance._fob).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["ItemSalesTaxRef"];
				XmlNode value;
				if (temp != null)
					instance._itemSalesTaxRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["Memo"];
				XmlNode value;
				if (temp != null)
				{
					instance._memo = new QBStringType(false);
					((QBStringType)instance._memo).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["CustomerMsgRef"];
				XmlNode value;
				if (temp != null)
					instance._customerMsgRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["IsToBeEmailed"];
				XmlNode value;
				if (temp != null)
				{
					instance._isToBeEmailed = new QBBoolType(false);
					((QBBoolType)instance._isToBeEmailed).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["IsTaxIncluded"];
				XmlNode value;
				if (temp != null)
				{
					instance._isTaxIncluded = new QBBoolType(false);
					((QBBoolType)instance._isTaxIncluded).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["CustomerSalesTaxCodeRef"];
				XmlNode value;
				if (temp != null)
					instance._customerSalesTaxCodeRef = QBBaseRef.FromXml(value = temp);
			}
			{
				XmlElement temp = node["Other"];
				XmlNode value;
				if (temp != null)
				{
					instance._other = new QBStringType(false);
					((QBStringType)instance._other).SetAsString((value = temp).InnerText);
				}
			}
			{
				XmlElement temp = node["ExchangeRate"];
				XmlNode value;
				if (temp != null)
				{
					// The rate text is passed to SetAsString unchanged, so how it is parsed or
					// rejected is decided by QBFloatType.
					instance._exchangeRate = new QBFloatType(false);
					((QBFloatType)instance._exchangeRate).SetAsString((value = temp).InnerText);
				}
			}
			{
				// The XPath union selects both EstimateLineMod and EstimateLineGroupMod children
				// of node in document order. A mix of lines and groups keeps its sequence:
				// children Line, Group, Line yield three list entries in that same order.
				XmlNodeList list = node.SelectNodes("EstimateLineMod|EstimateLineGroupMod");
				XmlNodeList nodeList;
				// The list is created only when at least one match exists. With no line items the
				// field stays null and ToXml writes none.
				if (list != null && (nodeList = list).Count > 0)
				{
					instance._orestimateLineModList = new OREstimateLineModList(false);
					foreach (XmlNode childNode in nodeList)
						instance._orestimateLineModList.Add(OREstimateLineMod.FromXml(childNode));
				}
			}
			{
				XmlNodeList list = node.SelectNodes("IncludeRetElement");
				XmlNodeList nodeList;
				if (list != null && (nodeList = list).Count > 0)
				{
					instance._includeRetElementList = new BSTRList(false);
					// Each element's inner text is stored as is, so an empty IncludeRetElement
					// adds an empty string to the list.
					foreach (XmlNode childNode in nodeList)
						instance._includeRetElementList.Add(childNode.InnerText);
				}
			}
			return instance;
		}
	}
}
