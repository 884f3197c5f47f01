/*
 * Holds a modification request for an inventory transfer: TxnID, EditSequence, TxnDate, RefNumber,
 * From and To site references, Memo, a list of TransferInventoryLineMod items and
 * IncludeRetElement names, converting them to and from XML. The init true constructor creates
 * empty wrappers; FromXml starts from init false and creates only the fields found in the XML.
 * ToXml writes TxnID and EditSequence first, then the rest in declaration order, including only
 * set values and filled references. Unlike the add request it has no defMacro attribute and no
 * ExternalGUID, so ToXml produces only child elements plus IncludeRetElement siblings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryMod : ITransferInventoryMod, IQBBase
    {
        private ObjectType _type = new ObjectType(typeof(TransferInventoryMod));

        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBBaseRef _fromInventorySiteRef;
        private QBBaseRef _toInventorySiteRef;
        private QBStringType _memo;
        private TransferInventoryLineModList _transferInventoryLineModList;
        private BSTRList _includeRetElementList;

        /// <summary>
        /// init false leaves all nine wrapper fields null, with only _type always set, so FromXml
        /// can leave unmatched fields null. init true gives each field an empty wrapper, including
        /// empty line and IncludeRetElement lists.
        /// </summary>
        internal TransferInventoryMod(bool init)
        {
            if (!init)
            {
                return;
            }
            _txnID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _txnDate = new QBDateType(true);
            _refNumber = new QBStringType(true);
            _fromInventorySiteRef = new QBBaseRef(true);
            _toInventorySiteRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _transferInventoryLineModList = new TransferInventoryLineModList(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        [XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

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

        [XmlElement("TransferInventoryLineMod")]
        public ITransferInventoryLineModList TransferInventoryLineModList { get { return _transferInventoryLineModList; } }

        /// <summary>
        /// {MaxLength = 4095}
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        internal void ToXml(XmlNode parent)
        {
            // An explicit null test followed by IsSet behaves like the ?. and ?? false form used
            // in the add classes. Short-circuiting && means IsSet is never called on a null
            // wrapper. An unset TxnID is simply omitted; nothing in this method requires it to be
            // present.
            if (this._txnID != null && this._txnID.IsSet()){
                XmlElement TxnID = parent.OwnerDocument.CreateElement("TxnID");
                string TxnIDValue = _txnID.ToXmlString();
                if (TxnIDValue != null){
                    TxnID.InnerText = TxnIDValue;}
                parent.AppendChild(TxnID);}
            // EditSequence comes directly after TxnID. Like every simple field here, it is
            // appended as an element whose text stays empty when ToXmlString returns null.
            if (this._editSequence != null && this._editSequence.IsSet()){
                XmlElement EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string EditSequenceValue = _editSequence.ToXmlString();
                if (EditSequenceValue != null){
                    EditSequence.InnerText = EditSequenceValue;}
                parent.AppendChild(EditSequence);}
            if (this._txnDate != null && this._txnDate.IsSet()){
                XmlElement TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string TxnDateValue = _txnDate.ToXmlString();
                if (TxnDateValue != null){
                    TxnDate.InnerText = TxnDateValue;}
                parent.AppendChild(TxnDate);}
            // RefNumber's MaxLength of 15 is not enforced in this method; the ToXmlString result
            // is written as is.
            if (this._refNumber != null && this._refNumber.IsSet()){
                XmlElement RefNumber = parent.OwnerDocument.CreateElement("RefNumber");
                string RefNumberValue = _refNumber.ToXmlString();
                if (RefNumberValue != null){
                    RefNumber.InnerText = RefNumberValue;}
                parent.AppendChild(RefNumber);}
            // Site references are serialized into detached elements and attached only when
            // QBBaseRef.ToXml added children. An untouched reference from the init true
            // constructor leaves no element.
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
            if (this._memo != null && this._memo.IsSet()){
                XmlElement Memo = parent.OwnerDocument.CreateElement("Memo");
                string MemoValue = _memo.ToXmlString();
                if (MemoValue != null){
                    Memo.InnerText = MemoValue;}
                parent.AppendChild(Memo);}
            // Each TransferInventoryLineMod element is attached to parent before
            // TransferInventoryLineMod.ToXml fills it, and it stays even if it ends up empty. Two
            // items give two elements in list order; a null or empty list writes none.
            TransferInventoryLineModList TransferInventoryLineModList = this._transferInventoryLineModList;
            if (TransferInventoryLineModList != null){
                foreach (TransferInventoryLineMod val in TransferInventoryLineModList){
                    XmlElement transferInventoryLineMod = parent.OwnerDocument.CreateElement("TransferInventoryLineMod");
                    parent.AppendChild(transferInventoryLineMod);
                    val.ToXml(transferInventoryLineMod);}}
            // IncludeRetElement names are appended to parent.ParentNode rather than parent, so
            // parent must already sit under another node whenever this list is non-empty.
            BSTRList IncludeRetElementList = this._includeRetElementList;
            if (IncludeRetElementList != null){
                foreach (string val in IncludeRetElementList){
                    XmlElement include = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(include);
                    include.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));}}
        }

        /// <summary>
        /// Fields not found in node stay null, so a parsed instance can return null from properties
        /// such as TxnID or Memo. ToXml tolerates that because of its null checks, which makes
        /// parsing and then writing back a workable pair.
        /// </summary>
        internal static TransferInventoryMod FromXml(XmlNode node)
        {
            TransferInventoryMod obj = new TransferInventoryMod(false);
            // node["TxnID"] returns the first direct child element named TxnID, or null; repeated
            // TxnID elements beyond the first are ignored. Every single-valued lookup below works
            // the same way.
            XmlElement TxnID = node["TxnID"];
            if (TxnID != null)
            {
                obj._txnID = new QBIDType(false);
                obj._txnID.SetAsString(TxnID.InnerText);
            }
            XmlElement EditSequence = node["EditSequence"];
            if (EditSequence != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(EditSequence.InnerText);
            }
            XmlElement TxnDate = node["TxnDate"];
            if (TxnDate != null)
            {
                obj._txnDate = new QBDateType(false);
                obj._txnDate.SetAsString(TxnDate.InnerText);
            }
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
            // Every direct TransferInventoryLineMod child is parsed in document order by
            // TransferInventoryLineMod.FromXml. With none present the list field stays null rather
            // than empty.
            XmlNodeList TransferInventoryLineModList = node.SelectNodes("TransferInventoryLineMod");
            if (TransferInventoryLineModList != null && TransferInventoryLineModList.Count > 0){
                obj._transferInventoryLineModList = new TransferInventoryLineModList(false);
                foreach (XmlNode val in TransferInventoryLineModList){
                    obj._transferInventoryLineModList.Add(TransferInventoryLineMod.FromXml(val));}}
            // IncludeRetElement values are read from this node's own direct children as raw
            // InnerText, keeping duplicates and order. The list is created only when at least one
            // is found.
            XmlNodeList IncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (IncludeRetElementList != null && IncludeRetElementList.Count > 0){
                obj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode val in IncludeRetElementList){
                    obj._includeRetElementList.Add(val.InnerText);}}
            return obj;
        }
    }
}
