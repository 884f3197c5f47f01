/*
 * Holds the optional sales and purchase settings of a modify request and maps them to and from XML
 * elements. Each setting lives in a wrapper object. The constructor either creates all ten
 * wrappers (init true) or leaves every one null (init false). FromXml starts from the null state
 * and creates only the wrappers whose elements appear in the node. ToXml writes elements in a
 * fixed order and skips any wrapper that is null, unset or, for references, produced no content. A
 * read followed by a write therefore emits at most the elements that were read, in this class's
 * order rather than the input's.
 */
using System;
using System.Net.Http;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesAndPurchaseMod : ISalesAndPurchaseMod, IQBBase
    {
        /// <summary>
        /// The string, price and bool wrappers are written from their text, and only when IsSet
        /// reports true. The four Ref fields are written by their own ToXml into a named element
        /// that is kept only if it ends up with children.
        /// </summary>
        private QBStringType _salesDesc;
        private QBPriceType _salesPrice;
        private QBBaseRef _incomeAccountRef;
        private QBBoolType _applyIncomeAccountRefToExistingTxns;
        private QBStringType _purchaseDesc;
        private QBPriceType _purchaseCost;
        private QBBaseRef _purchaseTaxCodeRef;
        private QBBaseRef _expenseAccountRef;
        private QBBoolType _applyExpenseAccountRefToExistingTxns;
        private QBBaseRef _prefVendorRef;

        /// <summary>
        /// Created per instance; the Type property hands back this object rather than a shared one.
        /// </summary>
        ObjectType _type = new ObjectType(typeof(SalesAndPurchaseMod));

        /// <summary>
        /// With init true, every field gets a wrapper so callers can set values through the
        /// properties. With init false, every field stays null so FromXml can fill only what the
        /// XML holds. The getters return the field as it is, so on an object built with false, the
        /// getter for an absent element returns null.
        /// </summary>
        internal SalesAndPurchaseMod(bool init)
        {
            if (!init) return;

            _salesDesc = new QBStringType(true);
            _salesPrice = new QBPriceType(true);
            _incomeAccountRef = new QBBaseRef(true);
            _applyIncomeAccountRefToExistingTxns = new QBBoolType(true);
            _purchaseDesc = new QBStringType(true);
            _purchaseCost = new QBPriceType(true);
            _purchaseTaxCodeRef = new QBBaseRef(true);
            _expenseAccountRef = new QBBaseRef(true);
            _applyExpenseAccountRefToExistingTxns = new QBBoolType(true);
            _prefVendorRef = new QBBaseRef(true);
        }

        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Each attribute name matches the element name that ToXml writes and FromXml reads for the
        /// same field, so a rename has to be made in all three places.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SalesDesc")]
        public IQBStringType SalesDesc { get { return _salesDesc; } }
        [System.Xml.Serialization.XmlElement("SalesPrice")]
        public IQBPriceType SalesPrice { get { return _salesPrice; } }
        [System.Xml.Serialization.XmlElement("IncomeAccountRef")]
        public IQBBaseRef IncomeAccountRef { get { return _incomeAccountRef; } }
        [System.Xml.Serialization.XmlElement("ApplyIncomeAccountRefToExistingTxns")]
        public IQBBoolType ApplyIncomeAccountRefToExistingTxns { get { return _applyIncomeAccountRefToExistingTxns; } }
        [System.Xml.Serialization.XmlElement("PurchaseDesc")]
        public IQBStringType PurchaseDesc { get { return _purchaseDesc; } }
        [System.Xml.Serialization.XmlElement("PurchaseCost")]
        public IQBPriceType PurchaseCost { get { return _purchaseCost; } }
        [System.Xml.Serialization.XmlElement("PurchaseTaxCodeRef")]
        public IQBBaseRef PurchaseTaxCodeRef { get { return _purchaseTaxCodeRef; } }
        [System.Xml.Serialization.XmlElement("ExpenseAccountRef")]
        public IQBBaseRef ExpenseAccountRef { get { return _expenseAccountRef; } }
        [System.Xml.Serialization.XmlElement("ApplyExpenseAccountRefToExistingTxns")]
        public IQBBoolType ApplyExpenseAccountRefToExistingTxns { get { return _applyExpenseAccountRefToExistingTxns; } }
        [System.Xml.Serialization.XmlElement("PrefVendorRef")]
        public IQBBaseRef PrefVendorRef { get { return _prefVendorRef; } }

        /// <summary>
        /// Appends child elements to parent in the order these statements run, so reordering them
        /// changes the element order of the output. Elements are created through
        /// parent.OwnerDocument, which is null when parent is an XmlDocument itself, so parent must
        /// be a node inside a document.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (_salesDesc != null && _salesDesc.IsSet() == true) { XmlElement XML_salesDesc = parent.OwnerDocument.CreateElement("SalesDesc"); String value10=_salesDesc.ToXmlString(); if(value10!=null) XML_salesDesc.InnerText= value10; parent.AppendChild(XML_salesDesc); }
            // A set value whose ToXmlString returns null still produces an element; it just has no
            // text.
            if (_salesPrice != null && _salesPrice.IsSet() == true) { XmlElement XML_salesPrice = parent.OwnerDocument.CreateElement("SalesPrice"); String value9=_salesPrice.ToXmlString(); if(value9!=null) XML_salesPrice.InnerText= value9; parent.AppendChild(XML_salesPrice); }
            QBBaseRef value8;
            // The reference writes into a detached IncomeAccountRef element first. That element is
            // appended only if the call added child nodes, so a reference with nothing to write
            // leaves no empty tag.
            if ((value8 = _incomeAccountRef)!=null) { XmlElement XML_incomeAccountRef = parent.OwnerDocument.CreateElement("IncomeAccountRef"); value8.ToXml(XML_incomeAccountRef); if(XML_incomeAccountRef.HasChildNodes) parent.AppendChild(XML_incomeAccountRef); }
            if (_applyIncomeAccountRefToExistingTxns != null && _applyIncomeAccountRefToExistingTxns.IsSet() == true) { XmlElement XML_applyIncomeAccountRefToExistingTxns = parent.OwnerDocument.CreateElement("ApplyIncomeAccountRefToExistingTxns"); String value7=_applyIncomeAccountRefToExistingTxns.ToXmlString(); if(value7!=null) XML_applyIncomeAccountRefToExistingTxns.InnerText= value7; parent.AppendChild(XML_applyIncomeAccountRefToExistingTxns); }
            if (_purchaseDesc != null && _purchaseDesc.IsSet() == true) { XmlElement XML_purchaseDesc = parent.OwnerDocument.CreateElement("PurchaseDesc"); String value6=_purchaseDesc.ToXmlString(); if(value6!=null) XML_purchaseDesc.InnerText= value6; parent.AppendChild(XML_purchaseDesc); }
            if (_purchaseCost != null && _purchaseCost.IsSet() == true) { XmlElement XML_purchaseCost = parent.OwnerDocument.CreateElement("PurchaseCost"); String value5=_purchaseCost.ToXmlString(); if(value5!=null) XML_purchaseCost.InnerText= value5; parent.AppendChild(XML_purchaseCost); }
            QBBaseRef value4;
            // Uses the same detached-element test: if the tax code reference's ToXml adds no
            // children, no PurchaseTaxCodeRef element appears at all.
            if ((value4 = _purchaseTaxCodeRef)!=null) { XmlElement XML_purchaseTaxCodeRef = parent.OwnerDocument.CreateElement("PurchaseTaxCodeRef"); value4.ToXml(XML_purchaseTaxCodeRef); if(XML_purchaseTaxCodeRef.HasChildNodes) parent.AppendChild(XML_purchaseTaxCodeRef); }
            QBBaseRef value3;
            if ((value3 = _expenseAccountRef)!=null) { XmlElement XML_expenseAccountRef = parent.OwnerDocument.CreateElement("ExpenseAccountRef"); value3.ToXml(XML_expenseAccountRef); if(XML_expenseAccountRef.HasChildNodes) parent.AppendChild(XML_expenseAccountRef); }
            if (_applyExpenseAccountRefToExistingTxns != null && _applyExpenseAccountRefToExistingTxns.IsSet() == true) { XmlElement XML_applyExpenseAccountRefToExistingTxns = parent.OwnerDocument.CreateElement("ApplyExpenseAccountRefToExistingTxns"); String value2=_applyExpenseAccountRefToExistingTxns.ToXmlString(); if(value2!=null) XML_applyExpenseAccountRefToExistingTxns.InnerText= value2; parent.AppendChild(XML_applyExpenseAccountRefToExistingTxns); }
            QBBaseRef value1;
            if ((value1 = _prefVendorRef)!=null) { XmlElement XML_prefVendorRef = parent.OwnerDocument.CreateElement("PrefVendorRef"); value1.ToXml(XML_prefVendorRef); if(XML_prefVendorRef.HasChildNodes) parent.AppendChild(XML_prefVendorRef); }
        }

        /// <summary>
        /// Builds an instance from the children of node. node["Name"] returns the first child
        /// element with that name, or null. A repeated element therefore contributes only its first
        /// occurrence, and an absent one leaves the field null. Scalar fields take the element's
        /// InnerText, which also includes the text of any nested elements.
        /// </summary>
        internal static SalesAndPurchaseMod FromXml(XmlNode node)
        {
            SalesAndPurchaseMod rtn = new SalesAndPurchaseMod(false);
            // Example: for <SalesDesc>Widget</SalesDesc> with no SalesPrice element, _salesDesc
            // gets a new wrapper given "Widget" through SetAsString, while _salesPrice stays null
            // and ToXml later skips it.
            XmlNode XML_salesDesc; XmlElement XMLEL_salesDesc = node["SalesDesc"]; if(XMLEL_salesDesc != null) { XML_salesDesc = XMLEL_salesDesc;
                rtn._salesDesc=new QBStringType(false);
                rtn._salesDesc.SetAsString(XML_salesDesc.InnerText);
            }
            XmlNode XML_salesPrice; XmlElement XMLEL_salesPrice = node["SalesPrice"]; if(XMLEL_salesPrice != null) { XML_salesPrice = XMLEL_salesPrice;
                rtn._salesPrice=new QBPriceType(false);
                rtn._salesPrice.SetAsString(XML_salesPrice.InnerText);
            }
            XmlNode XML_incomeAccountRef; XmlElement XMLEL_incomeAccountRef = node["IncomeAccountRef"]; if(XMLEL_incomeAccountRef != null) { XML_incomeAccountRef = XMLEL_incomeAccountRef;
                // Reference fields are parsed by QBBaseRef.FromXml from the whole element rather
                // than from its text.
                rtn._incomeAccountRef=QBBaseRef.FromXml(XML_incomeAccountRef);
            }
            XmlNode XML_applyIncomeAccountRefToExistingTxns; XmlElement XMLEL_applyIncomeAccountRefToExistingTxns = node["ApplyIncomeAccountRefToExistingTxns"]; if(XMLEL_applyIncomeAccountRefToExistingTxns != null) { XML_applyIncomeAccountRefToExistingTxns = XMLEL_applyIncomeAccountRefToExistingTxns;
                rtn._applyIncomeAccountRefToExistingTxns=new QBBoolType(false);
                rtn._applyIncomeAccountRefToExistingTxns.SetAsString(XML_applyIncomeAccountRefToExistingTxns.InnerText);
            }
            XmlNode XML_purchaseDesc; XmlElement XMLEL_purchaseDesc = node["PurchaseDesc"]; if(XMLEL_purchaseDesc != null) { XML_purchaseDesc = XMLEL_purchaseDesc;
                rtn._purchaseDesc=new QBStringType(false);
                rtn._purchaseDesc.SetAsString(XML_purchaseDesc.InnerText);
            }
            XmlNode XML_purchaseCost; XmlElement XMLEL_purchaseCost = node["PurchaseCost"]; if(XMLEL_purchaseCost != null) { XML_purchaseCost = XMLEL_purchaseCost;
                rtn._purchaseCost=new QBPriceType(false);
                rtn._purchaseCost.SetAsString(XML_purchaseCost.InnerText);
            }
            XmlNode XML_purchaseTaxCodeRef; XmlElement XMLEL_purchaseTaxCodeRef = node["PurchaseTaxCodeRef"]; if(XMLEL_purchaseTaxCodeRef != null) { XML_purchaseTaxCodeRef = XMLEL_purchaseTaxCodeRef;
                rtn._purchaseTaxCodeRef=QBBaseRef.FromXml(XML_purchaseTaxCodeRef);
            }
            XmlNode XML_expenseAccountRef; XmlElement XMLEL_expenseAccountRef = node["ExpenseAccountRef"]; if(XMLEL_expenseAccountRef != null) { XML_expenseAccountRef = XMLEL_expenseAccountRef;
                rtn._expenseAccountRef=QBBaseRef.FromXml(XML_expenseAccountRef);
            }
            XmlNode XML_applyExpenseAccountRefToExistingTxns; XmlElement XMLEL_applyExpenseAccountRefToExistingTxns = node["ApplyExpenseAccountRefToExistingTxns"]; if(XMLEL_applyExpenseAccountRefToExistingTxns != null) { XML_applyExpenseAccountRefToExistingTxns = XMLEL_applyExpenseAccountRefToExistingTxns;
                rtn._applyExpenseAccountRefToExistingTxns=new QBBoolType(false);
                rtn._applyExpenseAccountRefToExistingTxns.SetAsString(XML_applyExpenseAccountRefToExistingTxns.InnerText);
            }
            XmlNode XML_prefVendorRef; XmlElement XMLEL_prefVendorRef = node["PrefVendorRef"]; if(XMLEL_prefVendorRef != null) { XML_prefVendorRef = XMLEL_prefVendorRef;
                rtn._prefVendorRef=QBBaseRef.FromXml(XML_prefVendorRef);
            }
            // Fields whose elements were absent are still null here, unlike on an instance built
            // with init true.
            return rtn;
        }
    }
}
