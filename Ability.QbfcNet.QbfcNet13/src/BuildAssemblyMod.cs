/*
 * Holds the fields of a request that changes an existing build-assembly transaction, and turns
 * them into XML elements and back. Each field is a wrapper object. The internal constructor with
 * init true creates every wrapper empty. FromXml starts from init false and creates only the
 * wrappers whose elements appear in the node. ToXml writes scalar fields only when their wrapper
 * reports IsSet, and writes reference fields only when they produced child nodes. It hands the
 * serial-or-lot choice to ORSerialLotNumber, which writes straight into the same parent. The
 * public properties have only getters, so values are changed through the wrapper objects they
 * return.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
 
namespace Ability.QbfcNet.QbfcNet13
{
    public class BuildAssemblyMod : IBuildAssemblyMod, IQBBase
    {
        /// <summary>
        /// Type descriptor built from this class's runtime type when the instance is created, and
        /// returned unchanged by the Type property.
        /// </summary>
        private ObjectType _type= new ObjectType(typeof(BuildAssemblyMod));

        /// <summary>
        /// ToXml writes elements in the same order as these fields are declared. Reordering the
        /// blocks inside ToXml changes the element order of the output, while reordering these
        /// declarations does not.
        /// </summary>
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        /// <summary>
        /// Has no element of its own: ToXml and FromXml pass the parent node straight to
        /// ORSerialLotNumber, which reads or writes its elements directly at this level.
        /// </summary>
        private ORSerialLotNumber _orserialLotNumber;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBStringType _memo;
        private QBQuanType _quantityToBuild;
        private QBBoolType _markPendingIfRequired;
        private QBBoolType _removePending;
        /// <summary>
        /// A repeated string list: each entry is written as its own IncludeRetElement element, with
        /// no wrapping list element.
        /// </summary>
        private BSTRList _includeRetElementList;

        /// <summary>
        /// With init true every wrapper is created empty, so callers can fill fields through the
        /// getters without null checks. With init false, which FromXml uses, every field starts
        /// null. ToXml skips null and unset fields alike.
        /// </summary>
        internal BuildAssemblyMod(bool init)
        {
            if(init)
            {
                _txnID= new QBIDType(true);
                _editSequence= new QBStringType(true);
                _inventorySiteRef= new QBBaseRef(true);
                _inventorySiteLocationRef= new QBBaseRef(true);
                _orserialLotNumber= new ORSerialLotNumber(true);
                _txnDate= new QBDateType(true);
                _refNumber= new QBStringType(true);
                _memo= new QBStringType(true);
                _quantityToBuild= new QBQuanType(true);
                _markPendingIfRequired= new QBBoolType(true);
                _removePending= new QBBoolType(true);
                _includeRetElementList= new BSTRList(true);
            }
        }


        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Each XmlElement attribute names the element the property maps to. After FromXml, a
        /// property whose element was absent returns null.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get { return _txnID; }
        }
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return _editSequence; }
        }
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef
        {
            get { return _inventorySiteRef; }
        }
        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get { return _inventorySiteLocationRef; }
        }
        [XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber
        {
            get { return _orserialLotNumber; }
        }
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return _txnDate; }
        }
        [XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get { return _refNumber; }
        }
        [XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return _memo; }
        }
        [XmlElement("QuantityToBuild")]
        public IQBQuanType QuantityToBuild
        {
            get { return _quantityToBuild; }
        }
        [XmlElement("MarkPendingIfRequired")]
        public IQBBoolType MarkPendingIfRequired
        {
            get { return _markPendingIfRequired; }
        }
        [XmlElement("RemovePending")]
        public IQBBoolType RemovePending
        {
            get { return _removePending; }
        }
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Appends this request's fields to parent. Every node is created through
        /// parent.OwnerDocument, so parent must be a node inside an XmlDocument, not the document
        /// itself, whose OwnerDocument is null.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A set value takes priority over a macro. The useMacro branch runs only when the ID
            // is not set, and it produces an empty TxnID element with a useMacro attribute taken
            // from GetValueUseMacro.
            if(_txnID != null && _txnID.IsSet())
            {
                XmlElement TxnIDX= parent.OwnerDocument.CreateElement("TxnID");
                string TxnIDXinnerText = _txnID.ToXmlString();
                // A null string from ToXmlString still produces the element, only with no text.
                if (TxnIDXinnerText != null)
                {
                    TxnIDX.InnerText = TxnIDXinnerText;
                }
                parent.AppendChild(TxnIDX);
            }
            else if(_txnID != null && _txnID.IsSetUseMacro())
            {
                XmlElement TxnIDX= parent.OwnerDocument.CreateElement("TxnID");
                parent.AppendChild(TxnIDX);
                XmlAttribute useMacro= parent.OwnerDocument.CreateAttribute("useMacro");
                TxnIDX.Attributes.Append(useMacro);
                useMacro.Value=_txnID.GetValueUseMacro();
            }
            // EditSequence has no macro branch and is written only when set.
            if(_editSequence != null && _editSequence.IsSet())
            {
                XmlElement EditSequenceX= parent.OwnerDocument.CreateElement("EditSequence");
                string EditSequenceXinnerText = _editSequence.ToXmlString();
                if (EditSequenceXinnerText != null)
                {
                    EditSequenceX.InnerText = EditSequenceXinnerText;
                }
                parent.AppendChild(EditSequenceX);
            }
            // The ref is serialized into a detached element first, and that element is attached
            // only if QBBaseRef.ToXml added children. This way a ref that was created but never
            // filled leaves no empty InventorySiteRef tag.
            QBBaseRef InventorySiteRef= _inventorySiteRef;
            if (InventorySiteRef != null)
            {
                XmlElement InventorySiteRefX= parent.OwnerDocument.CreateElement("InventorySiteRef");
                InventorySiteRef.ToXml(InventorySiteRefX);
                if(InventorySiteRefX.HasChildNodes)
                {
                    parent.AppendChild(InventorySiteRefX);
                }
            }
            QBBaseRef InventorySiteLocationRef= _inventorySiteLocationRef;
            if (InventorySiteLocationRef != null)
            {
                XmlElement InventorySiteLocationRefX= parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                InventorySiteLocationRef.ToXml(InventorySiteLocationRefX);
                if(InventorySiteLocationRefX.HasChildNodes)
                {
                    parent.AppendChild(InventorySiteLocationRefX);
                }
            }
            // No wrapper element is created here, because ORSerialLotNumber.ToXml adds its own
            // elements directly to parent.
            ORSerialLotNumber _ORSerialLotNumber= _orserialLotNumber;
            if (_ORSerialLotNumber != null)
            {
                _ORSerialLotNumber.ToXml(parent);
            }
            if(_txnDate != null && _txnDate.IsSet())
            {
                XmlElement TxnDateX= parent.OwnerDocument.CreateElement("TxnDate");
                string TxnDateXinnerText = _txnDate.ToXmlString();
                if (TxnDateXinnerText != null)
                {
                    TxnDateX.InnerText = TxnDateXinnerText;
                }
                parent.AppendChild(TxnDateX);
            }
            if(_refNumber != null && _refNumber.IsSet())
            {
                XmlElement RefNumberX= parent.OwnerDocument.CreateElement("RefNumber");
                string RefNumberXinnerText = _refNumber.ToXmlString();
                if (RefNumberXinnerText != null)
                {
                    RefNumberX.InnerText = RefNumberXinnerText;
                }
                parent.AppendChild(RefNumberX);
            }
            if(_memo != null && _memo.IsSet())
            {
                XmlElement MemoX= parent.OwnerDocument.CreateElement("Memo");
                string MemoXinnerText = _memo.ToXmlString();
                if (MemoXinnerText != null)
                {
                    MemoX.InnerText = MemoXinnerText;
                }
                parent.AppendChild(MemoX);
            }
            // The text of QuantityToBuild comes from the quantity wrapper's ToXmlString, so number
            // formatting is decided there, not here.
            if(_quantityToBuild != null && _quantityToBuild.IsSet())
            {
                XmlElement QuantityToBuildX= parent.OwnerDocument.CreateElement("QuantityToBuild");
                string QuantityToBuildXinnerText = _quantityToBuild.ToXmlString();
                if (QuantityToBuildXinnerText != null)
                {
                    QuantityToBuildX.InnerText = QuantityToBuildXinnerText;
                }
                parent.AppendChild(QuantityToBuildX);
            }
            if(_markPendingIfRequired != null && _markPendingIfRequired.IsSet())
            {
                XmlElement MarkPendingIfRequiredX= parent.OwnerDocument.CreateElement("MarkPendingIfRequired");
                string MarkPendingIfRequiredXinnerText = _markPendingIfRequired.ToXmlString();
                if (MarkPendingIfRequiredXinnerText != null)
                {
                    MarkPendingIfRequiredX.InnerText = MarkPendingIfRequiredXinnerText;
                }
                parent.AppendChild(MarkPendingIfRequiredX);
            }
            if(_removePending != null && _removePending.IsSet())
            {
                XmlElement RemovePendingX= parent.OwnerDocument.CreateElement("RemovePending");
                string RemovePendingXinnerText = _removePending.ToXmlString();
                if (RemovePendingXinnerText != null)
                {
                    RemovePendingX.InnerText = RemovePendingXinnerText;
                }
                parent.AppendChild(RemovePendingX);
            }
            // Each string becomes a separate IncludeRetElement element holding that string as
            // text. An empty list writes nothing.
            BSTRList _IncludeRetElementList= _includeRetElementList;
            if (_IncludeRetElementList != null)
            {
                foreach (string child in _IncludeRetElementList)
                {
                    XmlElement _IncludeRetElementList1Item = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(_IncludeRetElementList1Item);
                    _IncludeRetElementList1Item.AppendChild(parent.OwnerDocument.CreateTextNode(child.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance with init false, so fields whose elements are absent stay null, and
        /// each element that is present is parsed by SetAsString on a fresh uninitialized wrapper.
        /// Lookups use node[name], which returns only the first direct child element with that
        /// name, so a repeated TxnID after the first is ignored.
        /// </summary>
        internal static BuildAssemblyMod FromXml(XmlNode node)
        {
            BuildAssemblyMod val=new BuildAssemblyMod(false);
            XmlElement TxnIDX= node["TxnID"];
            if(TxnIDX!=null)
            {
                val._txnID = new QBIDType(false);
                // An empty element gives an InnerText of "", which is passed to SetAsString
                // unchanged. How it is checked is left to the wrapper.
                val._txnID.SetAsString(TxnIDX.InnerText);
            }
            XmlElement EditSequenceX= node["EditSequence"];
            if(EditSequenceX!=null)
            {
                val._editSequence = new QBStringType(false);
                val._editSequence.SetAsString(EditSequenceX.InnerText);
            }
            XmlElement InventorySiteRefX = node["InventorySiteRef"];
            if (InventorySiteRefX != null)
            {
                val._inventorySiteRef = QBBaseRef.FromXml(InventorySiteRefX);
            }
            XmlElement InventorySiteLocationRefX = node["InventorySiteLocationRef"];
            if (InventorySiteLocationRefX != null)
            {
                val._inventorySiteLocationRef = QBBaseRef.FromXml(InventorySiteLocationRefX);
            }
            // Called without checking the node first, because ORSerialLotNumber.FromXml receives
            // the whole node and decides from its children what to read. The field holds whatever
            // that method returns, even when neither choice is present.
            val._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            XmlElement TxnDateX= node["TxnDate"];
            if(TxnDateX!=null)
            {
                val._txnDate = new QBDateType(false);
                val._txnDate.SetAsString(TxnDateX.InnerText);
            }
            XmlElement RefNumberX= node["RefNumber"];
            if(RefNumberX!=null)
            {
                val._refNumber = new QBStringType(false);
                val._refNumber.SetAsString(RefNumberX.InnerText);
            }
            XmlElement MemoX= node["Memo"];
            if(MemoX!=null)
            {
                val._memo = new QBStringType(false);
                val._memo.SetAsString(MemoX.InnerText);
            }
            XmlElement QuantityToBuildX= node["QuantityToBuild"];
            if(QuantityToBuildX!=null)
            {
                val._quantityToBuild = new QBQuanType(false);
                val._quantityToBuild.SetAsString(QuantityToBuildX.InnerText);
            }
            XmlElement MarkPendingIfRequiredX= node["MarkPendingIfRequired"];
            if(MarkPendingIfRequiredX!=null)
            {
                val._markPendingIfRequired = new QBBoolType(false);
                val._markPendingIfRequired.SetAsString(MarkPendingIfRequiredX.InnerText);
            }
            XmlElement RemovePendingX= node["RemovePending"];
            if(RemovePendingX!=null)
            {
                val._removePending = new QBBoolType(false);
                val._removePending.SetAsString(RemovePendingX.InnerText);
            }
            // SelectNodes with a bare name matches direct children called IncludeRetElement, in
            // document order. For example, two such children give a two-entry list. When there are
            // none, the field stays null rather than becoming an empty list.
            XmlNodeList _IncludeRetElementList=node.SelectNodes("IncludeRetElement");
            if ( _IncludeRetElementList != null && _IncludeRetElementList.Count > 0)
            {
                val._includeRetElementList = new BSTRList(false);
                foreach (XmlNode _IncludeRetElementList1Item in _IncludeRetElementList)
                {
                    val._includeRetElementList.Add(_IncludeRetElementList1Item.InnerText);
                }
            }
            // Fields not found in the node remain null, and ToXml treats them as unset.
            return val;
        }
    }
}
