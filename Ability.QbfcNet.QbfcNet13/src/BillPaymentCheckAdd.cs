/*
 * Carries the fields for adding a bill payment made by check and converts them to and from XML.
 * The constructor either creates every field (init true) or leaves all of them null for FromXml,
 * which creates only the ones found in the source node. ToXml first writes defMacro as an
 * attribute on parent, then the elements in a fixed order. Scalars are written when set,
 * references when they produced children, and the check-print choice directly into parent. Each
 * applied-to entry becomes its own element, and IncludeRetElement entries go beside parent under
 * its parent node.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{

    public class BillPaymentCheckAdd : IBillPaymentCheckAdd
    {

        /// <summary>
        /// defMacro is the only field mapped to an XML attribute rather than to an element.
        /// </summary>
        QBStringType _defMacro;
        QBBaseRef _payeeEntityRef;
        QBBaseRef _apaccountRef;
        QBDateType _txnDate;
        QBBaseRef _bankAccountRef;
        /// <summary>
        /// Unlike every other field, FromXml assigns this one unconditionally, parsing it from the
        /// whole node rather than from a named child.
        /// </summary>
        ORCheckPrint _orcheckPrint;
        QBStringType _memo;
        QBFloatType _exchangeRate;
        QBGUIDType _externalGUID;
        AppliedToTxnAddList _appliedToTxnAddList;
        BSTRList _includeRetElementList;

        /// <summary>
        /// init true gives each field a fresh wrapper or list, so callers can fill them through the
        /// getters. false leaves all of them null for FromXml.
        /// </summary>
        internal BillPaymentCheckAdd(bool init)
        {
            if (init)
            {
                _defMacro = new QBStringType(true);
                _payeeEntityRef = new QBBaseRef(true);
                _apaccountRef = new QBBaseRef(true);
                _txnDate = new QBDateType(true);
                _bankAccountRef = new QBBaseRef(true);
                _orcheckPrint = new ORCheckPrint(true);
                _memo = new QBStringType(true);
                _exchangeRate = new QBFloatType(true);
                _externalGUID = new QBGUIDType(true);
                _appliedToTxnAddList = new AppliedToTxnAddList(true);
                _includeRetElementList = new BSTRList(true);
            }
        }

        ObjectType _type { get; } = new ObjectType(typeof(BillPaymentCheckAdd));
        public IObjectType Type
        {
            get { return _type; }
        }

        [System.Xml.Serialization.XmlAttribute("defMacro")]
        public IQBStringType defMacro
        {
            get { return _defMacro; }
        }
        [System.Xml.Serialization.XmlElement("PayeeEntityRef")]
        public IQBBaseRef PayeeEntityRef
        {
            get { return _payeeEntityRef; }
        }
        [System.Xml.Serialization.XmlElement("APAccountRef")]
        public IQBBaseRef APAccountRef
        {
            get { return _apaccountRef; }
        }
        [System.Xml.Serialization.XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return _txnDate; }
        }
        [System.Xml.Serialization.XmlElement("BankAccountRef")]
        public IQBBaseRef BankAccountRef
        {
            get { return _bankAccountRef; }
        }
        /// <summary>
        /// No element named ORCheckPrint is written or read. The choice reads its elements from,
        /// and writes them into, the node that holds this object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORCheckPrint")]
        public IORCheckPrint ORCheckPrint
        {
            get { return _orcheckPrint; }
        }
        [System.Xml.Serialization.XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return _memo; }
        }
        [System.Xml.Serialization.XmlElement("ExchangeRate")]
        public IQBFloatType ExchangeRate
        {
            get { return _exchangeRate; }
        }
        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get { return _externalGUID; }
        }
        [System.Xml.Serialization.XmlElement("AppliedToTxnAdd")]
        public IAppliedToTxnAddList AppliedToTxnAddList
        {
            get { return _appliedToTxnAddList; }
        }
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Appends to parent in a fixed order. FromXml finds elements by name, so the order does
        /// not matter when reading. parent must belong to a document, and it must have a parent
        /// node whenever IncludeRetElement entries exist.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalar fields are checked for null before their IsSet call, since a parsed object
            // leaves them null when their element was missing.
            if ((_defMacro?.IsSet() ?? false)) { XmlAttribute attr = parent.OwnerDocument.CreateAttribute("defMacro"); attr.Value = _defMacro.ToString(); parent.Attributes.Append(attr); }
            // A reference is appended only if its ToXml added children, so one that writes nothing
            // leaves no empty PayeeEntityRef element.
            QBBaseRef _payeeEntityRef_c;
            if ((_payeeEntityRef_c = _payeeEntityRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("PayeeEntityRef");
                _payeeEntityRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            QBBaseRef _apaccountRef_c;
            if ((_apaccountRef_c = _apaccountRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("APAccountRef");
                _apaccountRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            // _txnDate is null on an object read from XML that had no TxnDate element.
            if ((_txnDate?.IsSet() ?? false))
            {
                XmlElement element = parent.OwnerDocument.CreateElement("TxnDate");
                String val = _txnDate.ToXmlString();
                // When ToXmlString returns null, an empty TxnDate element is still appended.
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            QBBaseRef _bankAccountRef_c;
            if ((_bankAccountRef_c = _bankAccountRef) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("BankAccountRef");
                _bankAccountRef_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            ORCheckPrint _orcheckPrint_c;
            if ((_orcheckPrint_c = _orcheckPrint) != null)
            {
                // The check-print choice writes its elements straight into parent, with no wrapper
                // element created here, which matches FromXml reading it from the same node.
                _orcheckPrint_c.ToXml(parent);
            }
            if ((_memo?.IsSet() ?? false))
            {
                XmlElement element = parent.OwnerDocument.CreateElement("Memo");
                String val = _memo.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if ((_exchangeRate?.IsSet() ?? false))
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ExchangeRate");
                String val = _exchangeRate.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            if ((_externalGUID?.IsSet() ?? false))
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ExternalGUID");
                String val = _externalGUID.ToXmlString();
                if (val != null)
                    element.InnerText = val;
                parent.AppendChild(element);
            }
            AppliedToTxnAddList _appliedToTxnAddList_c;
            if ((_appliedToTxnAddList_c = _appliedToTxnAddList) != null)
            {
                // Each AppliedToTxnAdd element is appended first and then filled by its entry, and
                // it is appended even if the entry writes nothing. So three entries always give
                // three elements, in list order.
                foreach (AppliedToTxnAdd _ in _appliedToTxnAddList_c)
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("AppliedToTxnAdd");
                    {
                        parent.AppendChild(element);
                    }
                    _.ToXml(element);
                }
            }
            BSTRList _includeRetElementList_c;
            if ((_includeRetElementList_c = _includeRetElementList) != null)
            {
                foreach (String _ in _includeRetElementList_c)
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Appended to parent.ParentNode, so these elements become siblings of this
                    // object's element. A parent with no parent node makes this call throw
                    // NullReferenceException.
                    parent.ParentNode.AppendChild(element);
                    element.AppendChild(parent.OwnerDocument.CreateTextNode(_.ToString()));
                }
            }
        }

        /// <summary>
        /// Starts from an all-null instance and creates a field only when its attribute or element
        /// is found. node["name"] takes the first child with that name, so any later duplicates are
        /// ignored.
        /// </summary>
        internal static BillPaymentCheckAdd FromXml(XmlNode node)
        {
            BillPaymentCheckAdd r = new BillPaymentCheckAdd(false);
            {
                // defMacro is read from the attribute's Value, not from a child element's
                // InnerText, which matches ToXml writing it as an attribute.
                XmlAttribute defMacro = node.Attributes["defMacro"];
                if (defMacro != null)
                {
                    r._defMacro = new QBStringType(false);
                    r._defMacro.SetAsString(defMacro.Value);
                }
            }
            XmlNode PayeeEntityRef = node["PayeeEntityRef"];
            if (PayeeEntityRef != null)
            {
                r._payeeEntityRef = (QBBaseRef.FromXml(PayeeEntityRef));
            }
            XmlNode APAccountRef = node["APAccountRef"];
            if (APAccountRef != null)
            {
                r._apaccountRef = (QBBaseRef.FromXml(APAccountRef));
            }
            XmlNode TxnDate = node["TxnDate"];
            if (TxnDate != null)
            {
                r._txnDate = new QBDateType(false);
                r._txnDate.SetAsString(TxnDate.InnerText);
            }
            XmlNode BankAccountRef = node["BankAccountRef"];
            if (BankAccountRef != null)
            {
                r._bankAccountRef = (QBBaseRef.FromXml(BankAccountRef));
            }
            // Receives the whole node rather than a child, because the choice's elements sit
            // directly in this node. The call runs even when none of those elements are present.
            r._orcheckPrint = (Ability.QbfcNet.QbfcNet13.ORCheckPrint.FromXml(node));
            XmlNode Memo = node["Memo"];
            if (Memo != null)
            {
                r._memo = new QBStringType(false);
                r._memo.SetAsString(Memo.InnerText);
            }
            XmlNode ExchangeRate = node["ExchangeRate"];
            if (ExchangeRate != null)
            {
                r._exchangeRate = new QBFloatType(false);
                r._exchangeRate.SetAsString(ExchangeRate.InnerText);
            }
            XmlNode ExternalGUID = node["ExternalGUID"];
            if (ExternalGUID != null)
            {
                r._externalGUID = new QBGUIDType(false);
                r._externalGUID.SetAsString(ExternalGUID.InnerText);
            }
            // Only direct AppliedToTxnAdd children match. With none, the list stays null and ToXml
            // writes no entries.
            XmlNodeList _appliedToTxnAddList = node.SelectNodes("AppliedToTxnAdd");
            if ((_appliedToTxnAddList != null) && (_appliedToTxnAddList.Count > 0))
            {
                r._appliedToTxnAddList = new AppliedToTxnAddList(false);
                foreach (XmlNode _ in _appliedToTxnAddList)
                {
                    r._appliedToTxnAddList.Add(AppliedToTxnAdd.FromXml(_));
                }
            }
            // Each IncludeRetElement child adds its text unchanged, in document order.
            XmlNodeList _includeRetElementList = node.SelectNodes("IncludeRetElement");
            if ((_includeRetElementList != null) && (_includeRetElementList.Count > 0))
            {
                r._includeRetElementList = new BSTRList(false);
                foreach (XmlNode _ in _includeRetElementList)
                {
                    r._includeRetElementList.Add(_.InnerText); ;
                }
            }
            return r;
        }
    }

}
