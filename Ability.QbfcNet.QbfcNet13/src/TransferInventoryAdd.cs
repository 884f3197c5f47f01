/*
 * Holds an inventory-transfer add request: simple wrapped fields, From and To inventory site
 * references, a list of TransferInventoryLineAdd items and IncludeRetElement names, with
 * conversion to and from XML. The init true constructor creates empty wrappers for callers to
 * fill; FromXml starts from init false so only fields present in the XML are created. ToXml walks
 * the fields in a fixed order (defMacro attribute, TxnDate, RefNumber, both site references, Memo,
 * ExternalGUID, line items) and appends them to the given parent. IncludeRetElement entries go to
 * the parent's own parent instead. Each line item does its own XML work through
 * TransferInventoryLineAdd.ToXml and TransferInventoryLineAdd.FromXml.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryAdd : ITransferInventoryAdd, IQBBase
    {
        private QBStringType _defMacro;
        private ObjectType _type = new ObjectType(typeof(TransferInventoryAdd));

        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBBaseRef _fromInventorySiteRef;
        private QBBaseRef _toInventorySiteRef;
        private QBStringType _memo;
        private QBGUIDType _externalGUID;
        private TransferInventoryLineAddList _transferInventoryLineAddList;
        private BSTRList _includeRetElementList;

        /// <summary>
        /// init false leaves all nine wrapper fields null, with only _type always set; FromXml
        /// depends on this so fields missing from the XML stay null. init true gives each field an
        /// empty wrapper, including an empty line list and an empty IncludeRetElement list.
        /// </summary>
        internal TransferInventoryAdd(bool init)
        {
            if (!init)
            {
                return;
            }
            _defMacro = new QBStringType(true);
            _txnDate = new QBDateType(true);
            _refNumber = new QBStringType(true);
            _fromInventorySiteRef = new QBBaseRef(true);
            _toInventorySiteRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _externalGUID = new QBGUIDType(true);
            _transferInventoryLineAddList = new TransferInventoryLineAddList(true);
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
        /// Macro-defined type
        /// </summary>
        [XmlAttribute("defMacro")]
        public IQBStringType defMacro { get { return _defMacro; } }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        /// <summary>
        /// {MaxLength = 15}
        /// </summary>
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber { get { return _refNumber; } }

        [XmlElement("FromInventorySiteRef")]
        public IQBBaseRef FromInventorySiteRef { get { return _fromInventorySiteRef; } }

        [XmlElement("ToInventorySiteRef")]
        public IQBBaseRef ToInventorySiteRef { get { return _toInventorySiteRef; } }

        /// <summary>
        /// {MaxLength = 4095}
        /// </summary>
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        /// <summary>
        /// Client-generated identifier for this object.
        /// </summary>
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID { get { return _externalGUID; } }

        [XmlElement("TransferInventoryLineAdd")]
        public ITransferInventoryLineAddList TransferInventoryLineAddList { get { return _transferInventoryLineAddList; } }

        /// <summary>
        /// {MaxLength = 4095}
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        internal void ToXml(XmlNode parent)
        {
            // Every simple field here follows one rule: it is written only when its wrapper is
            // non-null and IsSet returns true. The element is still appended when ToXmlString
            // returns null, leaving it empty. defMacro differs only in form, becoming an attribute
            // whose value comes from ToString.
            if (_defMacro?.IsSet() ?? false){
                XmlAttribute defMacro = parent.OwnerDocument.CreateAttribute("defMacro");
                defMacro.Value = _defMacro.ToString();
                parent.Attributes.Append(defMacro);}
            if (this._txnDate?.IsSet() ?? false){
                XmlElement TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string TxnDateValue = _txnDate.ToXmlString();
                if (TxnDateValue != null){
                    TxnDate.InnerText = TxnDateValue;}
                parent.AppendChild(TxnDate);}
            // The MaxLength noted on RefNumber is not checked in this method; whatever ToXmlString
            // returns is written as the element text.
            if (this._refNumber?.IsSet() ?? false){
                XmlElement RefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string RefNumberValue = _refNumber.ToXmlString();
                if (RefNumberValue != null){
                    RefNumber.InnerText = RefNumberValue;}
                parent.AppendChild(RefNumber);}
            // Site references are attached only if QBBaseRef.ToXml gave them children, so an
            // untouched reference from the init true constructor writes no FromInventorySiteRef or
            // ToInventorySiteRef element.
            QBBaseRef FromInventorySiteRef = this._fromInventorySiteRef;
            if (FromInventorySiteRef != null)
            {
                XmlElement fromInventorySiteRef = parent.OwnerDocument.CreateElement("FromInventorySiteRef");
                FromInventorySiteRef.ToXml(fromInventorySiteRef);
                if (fromInventorySiteRef.HasChildNodes)
                {
                    parent.AppendChild(fromInventorySiteRef);
                }
            }
            QBBaseRef ToInventorySiteRef = this._toInventorySiteRef;
            if (ToInventorySiteRef != null)
            {
                XmlElement toInventorySiteRef = parent.OwnerDocument.CreateElement("ToInventorySiteRef");
                ToInventorySiteRef.ToXml(toInventorySiteRef);
                if (toInventorySiteRef.HasChildNodes)
                {
                    parent.AppendChild(toInventorySiteRef);
                }
            }
            if (this._memo?.IsSet() ?? false){
                XmlElement Memo = parent.OwnerDocument.CreateElement("Memo");
                string MemoValue = _memo.ToXmlString();
                if (MemoValue != null){
                    Memo.InnerText = MemoValue;}
                parent.AppendChild(Memo);}
            // ExternalGUID uses the same IsSet gate; its text comes from QBGUIDType.ToXmlString
            // and may be empty if that returns null.
            if (this._externalGUID?.IsSet() ?? false){
                XmlElement ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string ExternalGUIDValue = _externalGUID.ToXmlString();
                if (ExternalGUIDValue != null){
                    ExternalGUID.InnerText = ExternalGUIDValue;}
                parent.AppendChild(ExternalGUID);}
            // Line items differ from references. Each element is appended to parent before
            // val.ToXml fills it, and it is kept even if that adds nothing. A list of three items
            // therefore always yields three TransferInventoryLineAdd elements in list order, and
            // an empty list yields none.
            TransferInventoryLineAddList TransferInventoryLineAddList = this._transferInventoryLineAddList;
            if (TransferInventoryLineAddList != null){
                foreach (TransferInventoryLineAdd val in TransferInventoryLineAddList){
                    XmlElement transferInventoryLineAdd = parent.OwnerDocument.CreateElement("TransferInventoryLineAdd");
                    parent.AppendChild(transferInventoryLineAdd);
                    val.ToXml(transferInventoryLineAdd);}}
            // IncludeRetElement names are appended to parent.ParentNode, not parent. With a
            // non-empty list, parent must already have a parent node; each name becomes one
            // element whose text is the string as stored.
            BSTRList IncludeRetElementList = this._includeRetElementList;
            if (IncludeRetElementList != null){
                foreach (string val in IncludeRetElementList){
                    XmlElement include = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(include);
                    include.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));}}
        }

        /// <summary>
        /// Fills a fresh instance whose fields all start null. Single-valued elements are found
        /// with node["Name"], which returns only the first matching direct child, so later
        /// duplicates are ignored. Absent elements leave their field null.
        /// </summary>
        internal static TransferInventoryAdd FromXml(XmlNode node)
        {
            TransferInventoryAdd obj = new TransferInventoryAdd(false);
            XmlAttribute defMacro = node.Attributes["defMacro"];
            if (defMacro != null)
            {
                obj._defMacro = new QBStringType(false);
                obj._defMacro.SetAsString(defMacro.Value);
            }
            XmlElement TxnDate = node["TxnDate"];
            if (TxnDate != null)
            {
                obj._txnDate = new QBDateType(false);
                obj._txnDate.SetAsString(TxnDate.InnerText);
            }
            // No length check happens here; the raw InnerText is passed straight to SetAsString,
            // the same as for Memo and ExternalGUID below.
            XmlElement RefNumber = node["RefNumber"];
            if (RefNumber != null)
            {
                obj._refNumber = new QBStringType(false);
                obj._refNumber.SetAsString(RefNumber.InnerText);
            }
            XmlElement FromInventorySiteRef = node["FromInventorySiteRef"];
            if (FromInventorySiteRef != null)
            {
                obj._fromInventorySiteRef = QBBaseRef.FromXml(FromInventorySiteRef);
            }
            XmlElement ToInventorySiteRef = node["ToInventorySiteRef"];
            if (ToInventorySiteRef != null)
            {
                obj._toInventorySiteRef = QBBaseRef.FromXml(ToInventorySiteRef);
            }
            XmlElement Memo = node["Memo"];
            if (Memo != null)
            {
                obj._memo = new QBStringType(false);
                obj._memo.SetAsString(Memo.InnerText);
            }
            XmlElement ExternalGUID = node["ExternalGUID"];
            if (ExternalGUID != null)
            {
                obj._externalGUID = new QBGUIDType(false);
                obj._externalGUID.SetAsString(ExternalGUID.InnerText);
            }
            // Every direct TransferInventoryLineAdd child is parsed in document order by
            // TransferInventoryLineAdd.FromXml. With no such children the list field stays null
            // rather than becoming an empty list.
            XmlNodeList TransferInventoryLineAddList = node.SelectNodes("TransferInventoryLineAdd");
            if (TransferInventoryLineAddList != null && TransferInventoryLineAddList.Count > 0){
                obj._transferInventoryLineAddList = new TransferInventoryLineAddList(false);
                foreach (XmlNode val in TransferInventoryLineAddList){
                    obj._transferInventoryLineAddList.Add(TransferInventoryLineAdd.FromXml(val));}}
            // IncludeRetElement values are read from this node's direct children as plain
            // InnerText strings, keeping duplicates and order.
            XmlNodeList IncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (IncludeRetElementList != null && IncludeRetElementList.Count > 0){
                obj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode val in IncludeRetElementList){
                    obj._includeRetElementList.Add(val.InnerText);}}
            return obj;
        }
    }
}
