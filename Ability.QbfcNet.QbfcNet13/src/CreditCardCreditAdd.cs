/*
 * Holds the fields of a request to add a credit card credit: the account and payee references,
 * date, reference number, memo, tax and exchange settings, expense and item lines, and the names
 * of elements to include in the reply. An object built through the init constructor has every
 * member allocated, and callers set values on the objects the read-only properties return. ToXml
 * then writes only the members that hold something under a given parent node. FromXml does the
 * reverse: it allocates a member only when its attribute or child element appears, so a parsed
 * object can have null members, which ToXml skips.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class CreditCardCreditAdd : ICreditCardCreditAdd
    {
        private QBStringType _defMacro;
        private QBBaseRef _accountRef;
        private QBBaseRef _payeeEntityRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBBoolType _isTaxIncluded;
        private QBBaseRef _salesTaxCodeRef;
        private QBFloatType _exchangeRate;
        private QBGUIDType _externalGUID;
        private ExpenseLineAddList _expenseLineAddList;
        private ORItemLineAddList _oritemLineAddList;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(CreditCardCreditAdd));

        /// <summary>
        /// With init true every member exists, so callers can set values through the getters
        /// without checking for null. With init false every member stays null, and FromXml fills
        /// them in selectively.
        /// </summary>
        internal CreditCardCreditAdd(bool init)
        {
            if (!init) return;
            _defMacro = new QBStringType(true);
            _accountRef = new QBBaseRef(true);
            _payeeEntityRef = new QBBaseRef(true);
            _txnDate = new QBDateType(true);
            _refNumber = new QBStringType(true);
            _memo = new QBStringType(true);
            _isTaxIncluded = new QBBoolType(true);
            _salesTaxCodeRef = new QBBaseRef(true);
            _exchangeRate = new QBFloatType(true);
            _externalGUID = new QBGUIDType(true);
            _expenseLineAddList = new ExpenseLineAddList(true);
            _oritemLineAddList = new ORItemLineAddList(true);
            _includeRetElementList = new BSTRList(true);
        }

        /// <summary>
        /// Return the object type
        /// </summary>
        public IObjectType Type 
        { 
            get { return _type; } 
        }

        /// <summary>
        /// defMacro attribute
        /// </summary>
           [XmlAttribute("defMacro")]
        public IQBStringType defMacro 
        {
            // The getter returns the live member rather than a copy, so setting a value on it
            // changes what ToXml writes.
            get { return _defMacro; }
        }
    
        /// <summary>
        /// AccountRef
        /// </summary>
           [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef 
        {
            get { return _accountRef; }
        }
    
        /// <summary>
        /// PayeeEntityRef
        /// </summary>
           [XmlElement("PayeeEntityRef")]
        public IQBBaseRef PayeeEntityRef 
        {
            get { return _payeeEntityRef; }
        }
    
        /// <summary>
        /// TxnDate
        /// </summary>
           [XmlElement("TxnDate")]
        public IQBDateType TxnDate 
        {
            get { return _txnDate; }
        }
    
        /// <summary>
        /// RefNumber
        /// </summary>
           [XmlElement("RefNumber")]
        public IQBStringType RefNumber 
        {
            get { return _refNumber; }
        }
    
        /// <summary>
        /// Memo
        /// </summary>
           [XmlElement("Memo")]
        public IQBStringType Memo 
        {
            get { return _memo; }
        }
    
        /// <summary>
        /// IsTaxIncluded
        /// </summary>
           [XmlElement("IsTaxIncluded")]
        public IQBBoolType IsTaxIncluded 
        {
            get { return _isTaxIncluded; }
        }
    
        /// <summary>
        /// SalesTaxCodeRef
        /// </summary>
           [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef 
        {
            get { return _salesTaxCodeRef; }
        }
    
        /// <summary>
        /// ExchangeRate
        /// </summary>
           [XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate 
        {
            get { return _exchangeRate; }
        }
    
        /// <summary>
        /// ExternalGUID
        /// </summary>
           [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID 
        {
            get { return _externalGUID; }
        }
    
        /// <summary>
        /// ExpenseLineAddList collection
        /// </summary>
        [XmlElement("ExpenseLineAdd")]
        public IExpenseLineAddList ExpenseLineAddList
        { 
            get { return _expenseLineAddList;  }
        }
    
        /// <summary>
        /// ORItemLineAddList collection
        /// </summary>
        [XmlElement("ORItemLineAdd")]
        public IORItemLineAddList ORItemLineAddList
        { 
            get { return _oritemLineAddList;  }
        }
    
        /// <summary>
        /// IncludeRetElement collection
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        { 
            get { return _includeRetElementList;  }
        }
    
        /// <summary>
        /// Output object as XML
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // Every value member's set check also allows null, so a member that FromXml did not
            // create is skipped and adds no element.
            if (_defMacro?.IsSet() ?? false ) 
            {
              // defMacro is written as an attribute on the parent itself, and its value comes from
              // ToString rather than from the ToXmlString that the element members use.
              XmlAttribute attdefMacro = parent.OwnerDocument.CreateAttribute("defMacro");
              attdefMacro.Value = _defMacro.ToString();
              parent.Attributes.Append(attdefMacro);
            }
        
            // Elements are appended in the order of the statements below. FromXml looks each one
            // up by name, so it reads them back in any order.
            QBBaseRef __accountRef;
            // The reference element is built first and kept only if the reference's ToXml gave it
            // child nodes. An initialised reference that writes nothing, or writes only
            // attributes, adds no AccountRef element.
            if ((__accountRef = _accountRef) != null) 
            {
              XmlElement node_accountRef = parent.OwnerDocument.CreateElement("AccountRef");
              __accountRef.ToXml(node_accountRef);
              if (node_accountRef.HasChildNodes) 
              {
                  parent.AppendChild(node_accountRef);
              }
            }
        
            QBBaseRef __payeeEntityRef;
            if ((__payeeEntityRef = _payeeEntityRef) != null) 
            {
              XmlElement node_payeeEntityRef = parent.OwnerDocument.CreateElement("PayeeEntityRef");
              __payeeEntityRef.ToXml(node_payeeEntityRef);
              if (node_payeeEntityRef.HasChildNodes) 
              {
                  parent.AppendChild(node_payeeEntityRef);
              }
            }
        
            // Value members behave differently from references: once IsSet is true the element is
            // appended even when ToXmlString returns null, which produces an empty TxnDate
            // element.
            if (_txnDate?.IsSet() ?? false) 
            {
              XmlElement node_txnDate = parent.OwnerDocument.CreateElement("TxnDate");
              string v_txnDate = _txnDate.ToXmlString();
              if (v_txnDate != null)
              {
                node_txnDate.InnerText = v_txnDate;
              }
              parent.AppendChild(node_txnDate);
            }
        
            if (_refNumber?.IsSet() ?? false) 
            {
              XmlElement node_refNumber = parent.OwnerDocument.CreateElement("RefNumber");
              string v_refNumber = _refNumber.ToXmlString();
              if (v_refNumber != null)
              {
                node_refNumber.InnerText = v_refNumber;
              }
              parent.AppendChild(node_refNumber);
            }
        
            if (_memo?.IsSet() ?? false) 
            {
              XmlElement node_memo = parent.OwnerDocument.CreateElement("Memo");
              string v_memo = _memo.ToXmlString();
              if (v_memo != null)
              {
                node_memo.InnerText = v_memo;
              }
              parent.AppendChild(node_memo);
            }
        
            if (_isTaxIncluded?.IsSet() ?? false) 
            {
              XmlElement node_isTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
              string v_isTaxIncluded = _isTaxIncluded.ToXmlString();
              if (v_isTaxIncluded != null)
              {
                node_isTaxIncluded.InnerText = v_isTaxIncluded;
              }
              parent.AppendChild(node_isTaxIncluded);
            }
        
            QBBaseRef __salesTaxCodeRef;
            if ((__salesTaxCodeRef = _salesTaxCodeRef) != null) 
            {
              XmlElement node_salesTaxCodeRef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
              __salesTaxCodeRef.ToXml(node_salesTaxCodeRef);
              if (node_salesTaxCodeRef.HasChildNodes) 
              {
                  parent.AppendChild(node_salesTaxCodeRef);
              }
            }
        
            if (_exchangeRate?.IsSet() ?? false) 
            {
              XmlElement node_exchangeRate = parent.OwnerDocument.CreateElement("ExchangeRate");
              string v_exchangeRate = _exchangeRate.ToXmlString();
              if (v_exchangeRate != null)
              {
                node_exchangeRate.InnerText = v_exchangeRate;
              }
              parent.AppendChild(node_exchangeRate);
            }
        
            if (_externalGUID?.IsSet() ?? false) 
            {
              XmlElement node_externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
              string v_externalGUID = _externalGUID.ToXmlString();
              if (v_externalGUID != null)
              {
                node_externalGUID.InnerText = v_externalGUID;
              }
              parent.AppendChild(node_externalGUID);
            }
        
            ExpenseLineAddList __expenseLineAddList;
            if ((__expenseLineAddList = _expenseLineAddList) != null)
            {
              // Each ExpenseLineAdd element is attached to the parent before the line writes its
              // content into it. An empty or null list writes nothing.
              foreach (ExpenseLineAdd __item_expenseLineAdd in __expenseLineAddList)
              {
                XmlNode node__item_expenseLineAdd = parent.OwnerDocument.CreateElement("ExpenseLineAdd");
                parent.AppendChild(node__item_expenseLineAdd);
                __item_expenseLineAdd.ToXml((XmlElement)node__item_expenseLineAdd);
              }
            }
        
            ORItemLineAddList __oritemLineAddList;
            if ((__oritemLineAddList = _oritemLineAddList) != null)
            {
              foreach (ORItemLineAdd __item_oriItemLineAdd in __oritemLineAddList)
              {
                // Each item line is given the parent itself rather than a wrapper element. This
                // matches FromXml, which collects ItemLineAdd and ItemGroupLineAdd children
                // directly from the parent.
                __item_oriItemLineAdd.ToXml(parent);
              }
            }
        
            BSTRList __includeRetElementList;
            if ((__includeRetElementList = _includeRetElementList) != null)
            {
              foreach (string __item_includeRetElement in __includeRetElementList)
              {
                XmlNode node__item_includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                parent.ParentNode.AppendChild(node__item_includeRetElement);
                node__item_includeRetElement.AppendChild(
                  parent.OwnerDocument.CreateTextNode(__item_includeRetElement.ToString())
                );
              }
            }

        }


        /// <summary>
        /// Create object from XML node
        /// </summary>
        internal static CreditCardCreditAdd FromXml(XmlNode node)
        {
            // All members start null here, so after parsing a member is non-null only if its
            // attribute or element was present. An empty Memo element still creates a Memo member,
            // set from an empty string.
            CreditCardCreditAdd result = new CreditCardCreditAdd(false);

            XmlAttribute __defMacro;
            if ((__defMacro = node.Attributes["defMacro"]) != null) 
            {
              result._defMacro = new QBStringType(false);
              result._defMacro.SetAsString(__defMacro.Value);
            }
        
            XmlNode __accountRef;
            // The node indexer returns the first direct child element with that name, so if the
            // element is repeated only its first occurrence is read.
            if ((__accountRef = node["AccountRef"]) != null) 
            {
              result._accountRef = QBBaseRef.FromXml(__accountRef);
            }
        
            XmlNode __payeeEntityRef;
            if ((__payeeEntityRef = node["PayeeEntityRef"]) != null) 
            {
              result._payeeEntityRef = QBBaseRef.FromXml(__payeeEntityRef);
            }
        
            XmlNode __txnDate;
            if ((__txnDate = node["TxnDate"]) != null) 
            {
              result._txnDate = new QBDateType(false);
              // Parsing and validating the text are left to QBDateType.SetAsString.
              result._txnDate.SetAsString(__txnDate.InnerText);
            }
        
            XmlNode __refNumber;
            if ((__refNumber = node["RefNumber"]) != null) 
            {
              result._refNumber = new QBStringType(false);
              result._refNumber.SetAsString(__refNumber.InnerText);
            }
        
            XmlNode __memo;
            if ((__memo = node["Memo"]) != null) 
            {
              result._memo = new QBStringType(false);
              result._memo.SetAsString(__memo.InnerText);
            }
        
            XmlNode __isTaxIncluded;
            if ((__isTaxIncluded = node["IsTaxIncluded"]) != null) 
            {
              result._isTaxIncluded = new QBBoolType(false);
              result._isTaxIncluded.SetAsString(__isTaxIncluded.InnerText);
            }
        
            XmlNode __salesTaxCodeRef;
            if ((__salesTaxCodeRef = node["SalesTaxCodeRef"]) != null) 
            {
              result._salesTaxCodeRef = QBBaseRef.FromXml(__salesTaxCodeRef);
            }
        
            XmlNode __exchangeRate;
            if ((__exchangeRate = node["ExchangeRate"]) != null) 
            {
              result._exchangeRate = new QBFloatType(false);
              result._exchangeRate.SetAsString(__exchangeRate.InnerText);
            }
        
            XmlNode __externalGUID;
            if ((__externalGUID = node["ExternalGUID"]) != null) 
            {
              result._externalGUID = new QBGUIDType(false);
              result._externalGUID.SetAsString(__externalGUID.InnerText);
            }
        
            XmlNodeList _expenseLineAddList;
            // A list member is created only when at least one matching child exists. A request
            // without expense lines keeps a null list, which ToXml then skips.
            if ((_expenseLineAddList = node.SelectNodes("ExpenseLineAdd")) != null 
              && _expenseLineAddList.Count > 0)
            {
              result._expenseLineAddList = new ExpenseLineAddList(false);
              foreach (XmlNode child0 in _expenseLineAddList)
              {
                result._expenseLineAddList.Add(ExpenseLineAdd.FromXml(child0));
              }
            }
        
            XmlNodeList _oritemLineAddList;
            // The XPath union matches both ItemLineAdd and ItemGroupLineAdd children and returns
            // them in document order, so mixed lines keep their relative order. For example,
            // ItemLineAdd, ItemGroupLineAdd, ItemLineAdd become list entries 0, 1 and 2.
            if ((_oritemLineAddList = node.SelectNodes("ItemLineAdd|ItemGroupLineAdd")) != null 
              && _oritemLineAddList.Count > 0)
            {
                result._oritemLineAddList = new ORItemLineAddList(false);
                foreach (XmlNode child1 in _oritemLineAddList)
                {
                  result._oritemLineAddList.Add(ORItemLineAdd.FromXml(child1));
                }
            }
        
            XmlNodeList _includeRetElementList;
            if ((_includeRetElementList = node.SelectNodes("IncludeRetElement")) != null &&
                _includeRetElementList.Count > 0) 
            {
              result._includeRetElementList = new BSTRList(false);
              foreach (XmlNode __item_includeRetElement in _includeRetElementList) 
              {
                // Only the text content is kept; any attributes on an IncludeRetElement element
                // are dropped.
                result._includeRetElementList.Add(__item_includeRetElement.InnerText);
              }
            }
    
            return result;
        }
    }
}
