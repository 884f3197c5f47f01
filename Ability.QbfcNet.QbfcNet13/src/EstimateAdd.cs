/*
 * Models an estimate-add record that can be written to XML and read back from it. ToXml writes the
 * fields into a node the caller supplies, in a fixed order, and skips any field that is null,
 * unset or that produced no child nodes. FromXml starts from an instance whose fields are all null
 * and fills only those whose attribute or element it finds, so absent parts stay absent when
 * written out again. Callers read and change values through get-only properties that return the
 * stored field objects, so whatever is set through them is what the next ToXml writes.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class EstimateAdd : IEstimateAdd,IQBBase
    {
		/// <summary>
		/// Unlike every other field, this one is written as an attribute on the target node rather
		/// than as a child element, and only when IsSet reports a value.
		/// </summary>
		private QBStringType _defMacro;
        private QBBaseRef _customerRef;
        private QBBaseRef _classRef;
        private QBBaseRef _templateRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private Address _billAddress;
        private Address _shipAddress;
        private QBBoolType _isActive;
        private QBStringType _ponumber;
        private QBBaseRef _termsRef;
        private QBDateType _dueDate;
        private QBBaseRef _salesRepRef;
        private QBStringType _fob;
        private QBBaseRef _itemSalesTaxRef;
        private QBStringType _memo;
        private QBBaseRef _customerMsgRef;
        private QBBoolType _isToBeEmailed;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _customerSalesTaxCodeRef;
        private QBStringType _other;
        private QBFloatType _exchangeRate;
        private QBGUIDType _externalGUID;
		/// <summary>
		/// Holds estimate lines of either kind; FromXml fills it from EstimateLineAdd and
		/// EstimateLineGroupAdd children alike.
		/// </summary>
		private OREstimateLineAddList _orestimateLineAddList;
        /// <summary>
        /// Plain strings naming elements; ToXml writes each one beside the target node rather than
        /// inside it.
        /// </summary>
        private BSTRList _includeRetElementList;
		/// <summary>
		/// Assigned by its initializer for every instance, including the empty ones FromXml starts
		/// from, so Type never returns null.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(EstimateAdd));


        /// <summary>
        /// With init true, every field gets a fresh value object, so callers can set values through
        /// the properties straight away. With false, every field except the type stays null, and
        /// FromXml relies on that to mark elements that were not present.
        /// </summary>
        internal EstimateAdd(bool init)
        {
            if (!init)
            { 
                return;
            }
			_defMacro = new QBStringType(true);
			_customerRef = new QBBaseRef(true);
			_classRef = new QBBaseRef(true);
			_templateRef = new QBBaseRef(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_billAddress = new Address(true);
			_shipAddress = new Address(true);
			_isActive = new QBBoolType(true);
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
			_externalGUID = new QBGUIDType(true);
			_orestimateLineAddList = new OREstimateLineAddList(true);
			_includeRetElementList = new BSTRList(true);
		}

		public IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		/// <summary>
		/// ToXml and FromXml use their own string literals, not these serializer attributes, so a
		/// name changed here must also be changed in both methods to stay consistent.
		/// </summary>
		[XmlAttribute("defMacro")]
        public IQBStringType defMacro
		{
			get
			{
				return _defMacro;
			}
		}
		/// <summary>
		/// On an instance built by FromXml, this and every other getter returns null when its
		/// element or attribute was absent.
		/// </summary>
		[XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef
        { 
            get
            {
                return _customerRef;
            }
        }
		[XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        { 
            get
            {
                return _classRef;
            }
        }
		[XmlElement("TemplateRef")]
        public IQBBaseRef TemplateRef
        { 
            get
            {
                return _templateRef;
            }
        }
		[XmlElement("TxnDate")]
        public IQBDateType TxnDate
		{
			get
			{
				return _txnDate;
			}
		}
		[XmlElement("RefNumber")]
        public IQBStringType RefNumber
		{
			get
			{
				return _refNumber;
			}
		}
		[XmlElement("BillAddress")]
        public IAddress BillAddress
        { 
            get
            {
                return _billAddress;
            }
        }
		[XmlElement("ShipAddress")]
        public IAddress ShipAddress
        { 
            get
            {
                return _shipAddress;
            }
        }
		[XmlElement("IsActive")]
        public IQBBoolType IsActive
		{
			get
			{
				return _isActive;
			}
		}
		[XmlElement("PONumber")]
        public IQBStringType PONumber
		{
			get
			{
				return _ponumber;
			}
		}
		[XmlElement("TermsRef")]
        public IQBBaseRef TermsRef
        { 
            get
            {
                return _termsRef;
            }
        }
		[XmlElement("DueDate")]
        public IQBDateType DueDate
		{
			get
			{
				return _dueDate;
			}
		}
		[XmlElement("SalesRepRef")]
        public IQBBaseRef SalesRepRef
        { 
            get
            {
                return _salesRepRef;
            }
        }
		[XmlElement("FOB")]
        public IQBStringType FOB
		{
			get
			{
				return _fob;
			}
		}
		[XmlElement("ItemSalesTaxRef")]
        public IQBBaseRef ItemSalesTaxRef
        { 
            get
            {
                return _itemSalesTaxRef;
            }
        }
		[XmlElement("Memo")]
        public IQBStringType Memo
		{
			get
			{
				return _memo;
			}
		}
		[XmlElement("CustomerMsgRef")]
        public IQBBaseRef CustomerMsgRef
        { 
            get
            {
                return _customerMsgRef;
            }
        }
		[XmlElement("IsToBeEmailed")]
        public IQBBoolType IsToBeEmailed
		{
			get
			{
				return _isToBeEmailed;
			}
		}
		[XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded
		{
			get
			{
				return _isTaxIncluded;
			}
		}
		[XmlElement("CustomerSalesTaxCodeRef")]
        public IQBBaseRef CustomerSalesTaxCodeRef
        { 
            get
            {
                return _customerSalesTaxCodeRef;
            }
        }
		[XmlElement("Other")]
        public IQBStringType Other
		{
			get
			{
				return _other;
			}
		}
		[XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
		{
			get
			{
				return _exchangeRate;
			}
		}
		[XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
		{
			get
			{
				return _externalGUID;
			}
		}
		[XmlElement("OREstimateLineAdd")]
        public IOREstimateLineAddList OREstimateLineAddList
        { 
            get
            {
                return _orestimateLineAddList;
            }
        }
		[XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }

        /// <summary>
        /// Fills parent with an attribute and child elements for each populated field. parent must
        /// have an OwnerDocument, and also a ParentNode when the include list has entries. The
        /// order of the blocks below is the order of elements in the output, so moving a block
        /// moves its element. Null fields write nothing; for example, an object read by FromXml
        /// from an empty node adds nothing at all.
        /// </summary>
        internal void ToXml(XmlNode parent)
		{
			QBStringType defMacroValue;
			QBBaseRef customerRef, classRef, templateRef;
			QBDateType txnDateValue, dueDateValue;
			QBStringType refNumberValue, fobValue, ponumberValue;
			Address billAddress, shipAddress;
			QBBoolType isActiveValue, isToBeEmailedValue, isTaxIncludedValue;
			QBBaseRef termsRef, salesRepRef, itemSalesTaxRef, customerMsgRef, customerSalesTaxCodeRef;
			QBStringType memoValue;
			QBStringType otherValue;
			QBFloatType exchangeRateValue;
			QBGUIDType externalGUIDValue;
			OREstimateLineAddList lineAddList;
			BSTRList includeRetElementList;
			// This needs both a non-null field and IsSet; otherwise no defMacro attribute is
			// added.
			if((defMacroValue = _defMacro) != null && defMacroValue.IsSet())
			{
				XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("defMacro");
				attribute.Value = defMacroValue.ToString();
				parent.Attributes.Append(attribute);
			}
			// References follow one pattern: build a detached element, let the value write into
			// it, and attach the element only if it gained child nodes, so a reference that writes
			// nothing leaves no empty tag behind.
			if((customerRef = _customerRef) != null)
			{
				XmlElement elementCustomerRef = parent.OwnerDocument.CreateElement("CustomerRef");
				customerRef.ToXml(elementCustomerRef);
				if(elementCustomerRef.HasChildNodes)
				{
					parent.AppendChild(elementCustomerRef);
				}
			}
			if((classRef = _classRef) != null)
			{
				XmlElement elementClassRef = parent.OwnerDocument.CreateElement("ClassRef");
				classRef.ToXml(elementClassRef);
				if(elementClassRef.HasChildNodes)
				{
					parent.AppendChild(elementClassRef);
				}
			}
			if((templateRef = _templateRef) != null)
			{
				XmlElement elementTemplateRef = parent.OwnerDocument.CreateElement("TemplateRef");
				templateRef.ToXml(elementTemplateRef);
				if(elementTemplateRef.HasChildNodes)
				{
					parent.AppendChild(elementTemplateRef);
				}
			}
			// Scalar values are gated on IsSet instead of on child nodes. Once a value is set, the
			// element is appended even when ToXmlString returns null, which yields an empty
			// element.
			if((txnDateValue = _txnDate) != null && txnDateValue.IsSet())
			{
				XmlElement elementTxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string txnDate = txnDateValue.ToXmlString();
                if (txnDate != null)
                {
				elementTxnDate.InnerText = txnDate;
				}
				parent.AppendChild(elementTxnDate);
			}
			if((refNumberValue = _refNumber) != null && refNumberValue.IsSet())
			{
				XmlElement elementRefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string refNumber = refNumberValue.ToXmlString();
                if (refNumber != null)
                {
				elementRefNumber.InnerText = refNumber;
				}
				parent.AppendChild(elementRefNumber);
			}
			// Addresses use the same child-node test as references, so an address whose ToXml
			// writes nothing is dropped.
			if((billAddress = _billAddress) != null)
			{
				XmlElement elementBillAddress = parent.OwnerDocument.CreateElement("BillAddress");
				billAddress.ToXml(elementBillAddress);
				if(elementBillAddress.HasChildNodes)
				{
					parent.AppendChild(elementBillAddress);
				}
			}
			if((shipAddress = _shipAddress) != null)
			{
				XmlElement elementShipAddress = parent.OwnerDocument.CreateElement("ShipAddress");
				shipAddress.ToXml(elementShipAddress);
				if(elementShipAddress.HasChildNodes)
				{
					parent.AppendChild(elementShipAddress);
				}
			}
			if((isActiveValue = _isActive) != null && isActiveValue.IsSet())
			{
				XmlElement elementIsActive = parent.OwnerDocument.CreateElement("IsActive");
                string isActive = isActiveValue.ToXmlString();
                if (isActive != null)
                {
				elementIsActive.InnerText = isActive;
				}
				parent.AppendChild(elementIsActive);
			}
			if((ponumberValue = _ponumber) != null && ponumberValue.IsSet())
			{
				XmlElement elementPONumber = parent.OwnerDocument.CreateElement("PONumber");
                string ponumber = ponumberValue.ToXmlString();
                if (ponumber != null)
                {
				elementPONumber.InnerText = ponumber;
				}
				parent.AppendChild(elementPONumber);
			}
			// The remaining fields alternate between the reference pattern and the scalar pattern,
			// and their position still fixes where each element appears.
			if((termsRef = _termsRef) != null)
			{
				XmlElement elementTermsRef = parent.OwnerDocument.CreateElement("TermsRef");
				termsRef.ToXml(elementTermsRef);
				if(elementTermsRef.HasChildNodes)
				{
					parent.AppendChild(elementTermsRef);
				}
			}
			if((dueDateValue = _dueDate) != null && dueDateValue.IsSet())
			{
				XmlElement elementDueDate = parent.OwnerDocument.CreateElement("DueDate");
                string dueDate = dueDateValue.ToXmlString();
                if (dueDate != null)
                {
				elementDueDate.InnerText = dueDate;
				}
				parent.AppendChild(elementDueDate);
			}
			if((salesRepRef = _salesRepRef) != null)
			{
				XmlElement elementSalesRepRef = parent.OwnerDocument.CreateElement("SalesRepRef");
				salesRepRef.ToXml(elementSalesRepRef);
				if(elementSalesRepRef.HasChildNodes)
				{
					parent.AppendChild(elementSalesRepRef);
				}
			}
			if((fobValue = _fob) != null && fobValue.IsSet())
			{
				XmlElement elementFOB = parent.OwnerDocument.CreateElement("FOB");
                string fob = fobValue.ToXmlString();
                if (fob != null)
                {
				elementFOB.InnerText = fob;
				}
				parent.AppendChild(elementFOB);
			}
			if((itemSalesTaxRef = _itemSalesTaxRef) != null)
			{
				XmlElement elementItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				itemSalesTaxRef.ToXml(elementItemSalesTaxRef);
				if(elementItemSalesTaxRef.HasChildNodes)
				{
					parent.AppendChild(elementItemSalesTaxRef);
				}
			}
			if((memoValue = _memo) != null && memoValue.IsSet())
			{
				XmlElement elementMemo = parent.OwnerDocument.CreateElement("Memo");
                string memo = memoValue.ToXmlString();
                if (memo != null)
                {
				elementMemo.InnerText = memo;
				}
				parent.AppendChild(elementMemo);
			}
			if((customerMsgRef = _customerMsgRef) != null)
			{
				XmlElement elementCustomerMsgRef = parent.OwnerDocument.CreateElement("CustomerMsgRef");
				customerMsgRef.ToXml(elementCustomerMsgRef);
				if(elementCustomerMsgRef.HasChildNodes)
				{
					parent.AppendChild(elementCustomerMsgRef);
				}
			}
			if((isToBeEmailedValue = _isToBeEmailed) != null && isToBeEmailedValue.IsSet())
			{
				XmlElement elementIsToBeEmailed = parent.OwnerDocument.CreateElement("IsToBeEmailed");
                string isToBeEmailed = isToBeEmailedValue.ToXmlString();
                if (isToBeEmailed != null)
                {
				elementIsToBeEmailed.InnerText = isToBeEmailed;
				}
				parent.AppendChild(elementIsToBeEmailed);
			}
			if((isTaxIncludedValue = _isTaxIncluded) != null && isTaxIncludedValue.IsSet())
			{
				XmlElement elementIsTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string isTaxIncluded = isTaxIncludedValue.ToXmlString();
                if (isTaxIncluded != null)
                {
				elementIsTaxIncluded.InnerText = isTaxIncluded;
				}
				parent.AppendChild(elementIsTaxIncluded);
			}
			if((customerSalesTaxCodeRef = _customerSalesTaxCodeRef) != null)
			{
				XmlElement elementCustomerSalesTaxCodeRef = parent.OwnerDocument.CreateElement("CustomerSalesTaxCodeRef");
				customerSalesTaxCodeRef.ToXml(elementCustomerSalesTaxCodeRef);
				if(elementCustomerSalesTaxCodeRef.HasChildNodes)
				{
					parent.AppendChild(elementCustomerSalesTaxCodeRef);
				}
			}
			if((otherValue = _other) != null && otherValue.IsSet())
			{
				XmlElement elementOther = parent.OwnerDocument.CreateElement("Other");
                string other = otherValue.ToXmlString();
                if (other != null)
                {
				elementOther.InnerText = other;
				}
				parent.AppendChild(elementOther);
			}
			// The exchange rate and the GUID are also handled as scalars: the text comes from
			// ToXmlString, and the element is appended once IsSet is true.
			if((exchangeRateValue = _exchangeRate) != null && exchangeRateValue.IsSet())
			{
				XmlElement elementExchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
                string exchangeRate = exchangeRateValue.ToXmlString();
                if (exchangeRate != null)
                {
				elementExchangeRate.InnerText = exchangeRate;
				}
				parent.AppendChild(elementExchangeRate);
			}
			if((externalGUIDValue = _externalGUID) != null && externalGUIDValue.IsSet())
			{
				XmlElement elementExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string externalGUID = externalGUIDValue.ToXmlString();
                if (externalGUID != null)
                {
				elementExternalGUID.InnerText = externalGUID;
				}
				parent.AppendChild(elementExternalGUID);
			}
			// Line items get no wrapper element. Each item is cast to the concrete
			// OREstimateLineAdd and writes its own nodes directly into parent, in list order. An
			// item of any other class implementing the interface makes the cast throw
			// InvalidCastException.
			if((lineAddList = _orestimateLineAddList) != null)
			{
				foreach(IOREstimateLineAdd value in lineAddList)
				{
					((OREstimateLineAdd)value).ToXml(parent);
				}
			}
			// Each entry becomes its own IncludeRetElement element, in list order and with
			// duplicates kept; an empty list writes nothing.
			if((includeRetElementList = _includeRetElementList) != null)
			{
				foreach(string value in includeRetElementList)
				{
                    XmlElement IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // This is appended to the parent's parent, so these elements sit beside the
                    // target node after any siblings already there. When parent has no ParentNode,
                    // this line throws NullReferenceException.
                    parent.ParentNode.AppendChild(IncludeRetElement);
                    // Entries must be non-null, because ToString is called on each one to make the
                    // text node.
                    IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
				}
			}
		}

        /// <summary>
        /// Builds an instance from node, which must be the estimate element itself, since
        /// attributes and children are looked up directly under it. Fields start null and are set
        /// only when their attribute or element is present, so an empty node yields an object whose
        /// ToXml writes nothing.
        /// </summary>
        internal static EstimateAdd FromXml(XmlNode node)
        {
            EstimateAdd ret = new EstimateAdd(false);
			// XmlNode.Attributes is null for nodes that are not elements, so node must be an
			// element for this lookup to work.
			XmlAttribute attributeDefMacro = node.Attributes["defMacro"];
			if(attributeDefMacro != null)
			{
				ret._defMacro = new QBStringType(false);
				ret._defMacro.SetAsString((attributeDefMacro.Value));
			}
			// The indexer returns only the first child element with this name; if CustomerRef
			// appears twice, for example, the second one is ignored.
			XmlNode nodeCustomerRef = node["CustomerRef"];
			
			if(nodeCustomerRef != null)
			{
				// Nested objects parse themselves; the cast assumes their FromXml returns the
				// concrete type.
				ret._customerRef = (QBBaseRef)QBBaseRef.FromXml(nodeCustomerRef); 
			}
			XmlNode nodeClassRef = node["ClassRef"];
			
			if(nodeClassRef != null)
			{
				ret._classRef = (QBBaseRef)QBBaseRef.FromXml(nodeClassRef); 
			}
			XmlNode nodeTemplateRef = node["TemplateRef"];
			
			if(nodeTemplateRef != null)
			{
				ret._templateRef = (QBBaseRef)QBBaseRef.FromXml(nodeTemplateRef); 
			}
			XmlNode nodeTxnDate = node["TxnDate"];
			
			if(nodeTxnDate != null)
			{
				// Scalars get a holder that is not initialised and is then filled from the raw
				// element text, so any parsing or validation happens inside SetAsString.
				ret._txnDate = new QBDateType(false);
				ret._txnDate.SetAsString((nodeTxnDate.InnerText));
			}
			XmlNode nodeRefNumber = node["RefNumber"];
			
			if(nodeRefNumber != null)
			{
				ret._refNumber = new QBStringType(false);
				ret._refNumber.SetAsString((nodeRefNumber.InnerText));
			}
			XmlNode nodeBillAddress = node["BillAddress"];
			
			if(nodeBillAddress != null)
			{
				// Addresses are parsed whole by Address.FromXml, in the same way as references.
				ret._billAddress = (Address)Address.FromXml(nodeBillAddress); 
			}
			XmlNode nodeShipAddress = node["ShipAddress"];
			
			if(nodeShipAddress != null)
			{
				ret._shipAddress = (Address)Address.FromXml(nodeShipAddress); 
			}
			XmlNode nodeIsActive = node["IsActive"];
			
			if(nodeIsActive != null)
			{
				ret._isActive = new QBBoolType(false);
				ret._isActive.SetAsString((nodeIsActive.InnerText));
			}
			XmlNode nodePONumber = node["PONumber"];
			
			if(nodePONumber != null)
			{
				ret._ponumber = new QBStringType(false);
				ret._ponumber.SetAsString((nodePONumber.InnerText));
			}
			XmlNode nodeTermsRef = node["TermsRef"];
			
			if(nodeTermsRef != null)
			{
				ret._termsRef = (QBBaseRef)QBBaseRef.FromXml(nodeTermsRef); 
			}
			XmlNode nodeDueDate = node["DueDate"];
			
			if(nodeDueDate != null)
			{
				ret._dueDate = new QBDateType(false);
				ret._dueDate.SetAsString((nodeDueDate.InnerText));
			}
			XmlNode nodeSalesRepRef = node["SalesRepRef"];
			
			if(nodeSalesRepRef != null)
			{
				ret._salesRepRef = (QBBaseRef)QBBaseRef.FromXml(nodeSalesRepRef); 
			}
			XmlNode nodeFOB = node["FOB"];
			
			if(nodeFOB != null)
			{
				ret._fob = new QBStringType(false);
				ret._fob.SetAsString((nodeFOB.InnerText));
			}
			XmlNode nodeItemSalesTaxRef = node["ItemSalesTaxRef"];
			
			if(nodeItemSalesTaxRef != null)
			{
				ret._itemSalesTaxRef = (QBBaseRef)QBBaseRef.FromXml(nodeItemSalesTaxRef); 
			}
			XmlNode nodeMemo = node["Memo"];
			
			if(nodeMemo != null)
			{
				ret._memo = new QBStringType(false);
				ret._memo.SetAsString((nodeMemo.InnerText));
			}
			XmlNode nodeCustomerMsgRef = node["CustomerMsgRef"];
			
			if(nodeCustomerMsgRef != null)
			{
				ret._customerMsgRef = (QBBaseRef)QBBaseRef.FromXml(nodeCustomerMsgRef); 
			}
			XmlNode nodeIsToBeEmailed = node["IsToBeEmailed"];
			
			if(nodeIsToBeEmailed != null)
			{
				ret._isToBeEmailed = new QBBoolType(false);
				ret._isToBeEmailed.SetAsString((nodeIsToBeEmailed.InnerText));
			}
			XmlNode nodeIsTaxIncluded = node["IsTaxIncluded"];
			
			if(nodeIsTaxIncluded != null)
			{
				ret._isTaxIncluded = new QBBoolType(false);
				ret._isTaxIncluded.SetAsString((nodeIsTaxIncluded.InnerText));
			}
			XmlNode nodeCustomerSalesTaxCodeRef = node["CustomerSalesTaxCodeRef"];
			
			if(nodeCustomerSalesTaxCodeRef != null)
			{
				ret._customerSalesTaxCodeRef = (QBBaseRef)QBBaseRef.FromXml(nodeCustomerSalesTaxCodeRef); 
			}
			XmlNode nodeOther = node["Other"];
			
			if(nodeOther != null)
			{
				ret._other = new QBStringType(false);
				ret._other.SetAsString((nodeOther.InnerText));
			}
			XmlNode nodeExchangeRate = node["ExchangeRate"];
			
			if(nodeExchangeRate != null)
			{
				ret._exchangeRate = new QBFloatType(false);
				ret._exchangeRate.SetAsString((nodeExchangeRate.InnerText));
			}
			XmlNode nodeExternalGUID = node["ExternalGUID"];
			
			if(nodeExternalGUID != null)
			{
				ret._externalGUID = new QBGUIDType(false);
				ret._externalGUID.SetAsString((nodeExternalGUID.InnerText));
			}
				// The XPath union selects both line kinds as direct children in document order, so
				// mixed EstimateLineAdd and EstimateLineGroupAdd lines keep their relative order.
				XmlNodeList nodeListOREstimateLineAdd = node.SelectNodes("EstimateLineAdd|EstimateLineGroupAdd");
			
			// With no matching children the list stays null rather than empty, and ToXml then
			// skips it.
			if(nodeListOREstimateLineAdd != null && nodeListOREstimateLineAdd.Count > 0)
			{
				ret._orestimateLineAddList = new OREstimateLineAddList(false);
				foreach (XmlNode nodes in nodeListOREstimateLineAdd)
				{
					// Each matched node is parsed by OREstimateLineAdd.FromXml and added in the
					// order found.
					ret._orestimateLineAddList.Add((IOREstimateLineAdd)OREstimateLineAdd.FromXml(nodes));
				}
			}
			// These are read as direct children of node; each element's inner text becomes one
			// entry, and duplicates are kept.
			XmlNodeList nodeListIncludeRetElement = node.SelectNodes("IncludeRetElement");
			
			if(nodeListIncludeRetElement != null && nodeListIncludeRetElement.Count > 0)
			{
				ret._includeRetElementList = new BSTRList(false);
				foreach (XmlNode nodes in nodeListIncludeRetElement)
				{
					ret._includeRetElementList.Add((nodes.InnerText));
				}
			}
			return ret;
		}
   }
}
