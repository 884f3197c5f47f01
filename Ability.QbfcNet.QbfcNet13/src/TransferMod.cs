/*
 * Carries the fields of a modify request for a transfer between two accounts: transaction ID, edit
 * sequence, date, source, target and class references, amount, memo and the IncludeRetElement
 * names. ToXml writes each field as a child element of the given parent in that fixed order.
 * FromXml reads them back from child elements of the given node. Simple values are written only
 * when they exist and report IsSet, and reference objects only when their own ToXml produced
 * children. FromXml leaves every field it does not find null, which ToXml then skips.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferMod : ITransferMod
    {
        private QBIDType            _txnID;
        private QBStringType        _editSequence;
        private QBDateType          _txnDate;
        private QBBaseRef           _transferFromAccountRef;
        private QBBaseRef           _transferToAccountRef;
        private QBBaseRef           _classRef;
        private QBAmountType        _amount;
        private QBStringType        _memo;
        private BSTRList            _includeRetElementList;
        private ObjectType          _type = new ObjectType(typeof(TransferMod));

       /// <summary>
       /// init true creates an empty value or reference for each field so callers can set them
       /// through the getters; init false leaves all of them null for FromXml to fill.
       /// </summary>
       internal TransferMod(bool init)
        {
            if (!init) return;
            _txnID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _txnDate = new QBDateType(true);
            _transferFromAccountRef = new QBBaseRef(true);
            _transferToAccountRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);
            _memo = new QBStringType(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type
        {
            get { return _type; }      
        }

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

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get { return _txnDate; }
        }

        [XmlElement("TransferFromAccountRef")]
        public IQBBaseRef TransferFromAccountRef
        {
            get { return _transferFromAccountRef; }
        }

        [XmlElement("TransferToAccountRef")]
        public IQBBaseRef TransferToAccountRef
        {
            get { return _transferToAccountRef; }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        [XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get { return _amount; }
        }

        [XmlElement("Memo")]
        public IQBStringType Memo
        {
            get { return _memo; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList 
        {
            get { return _includeRetElementList; }
        }

        internal void ToXml(XmlNode parent)
        {
            {
                var val_ = _txnID;
                // A field left null by FromXml is skipped.
                if (val_ != null && val_.IsSet())
                {
                    // The element is created only after the IsSet check, so an unset TxnID adds
                    // nothing; a null from ToXmlString gives an empty TxnID element.
                    var elem_ = parent.OwnerDocument.CreateElement("TxnID");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                // EditSequence, TxnDate, Amount and Memo follow the same pattern: they are skipped
                // when null or unset and written as text otherwise.
                var val_ = _editSequence;
                if (val_ != null && val_.IsSet())
                {
                    var elem_ = parent.OwnerDocument.CreateElement("EditSequence");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                var val_ = _txnDate;
                if (val_ != null && val_.IsSet())
                {
                    var elem_ = parent.OwnerDocument.CreateElement("TxnDate");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                // The reference is written into a detached element and appended only if
                // QBBaseRef.ToXml added children, so an empty TransferFromAccountRef leaves no
                // element behind.
                var node_ = _transferFromAccountRef;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("TransferFromAccountRef");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
            {
                // TransferToAccountRef and ClassRef use the same detached-element check, so each
                // appears only when it holds data.
                var node_ = _transferToAccountRef;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("TransferToAccountRef");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
            {
                var node_ = _classRef;
                if (node_ != null)
                {
                    var elem_ = parent.OwnerDocument.CreateElement("ClassRef");
                    node_.ToXml(elem_);
                    if (elem_.HasChildNodes) parent.AppendChild(elem_);
                }
            }
            {
                // The text of Amount comes from QBAmountType.ToXmlString, so its written form is
                // decided there, not here.
                var val_ = _amount;
                if (val_ != null && val_.IsSet())
                {
                    var elem_ = parent.OwnerDocument.CreateElement("Amount");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                var val_ = _memo;
                if (val_ != null && val_.IsSet())
                {
                    var elem_ = parent.OwnerDocument.CreateElement("Memo");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                var node_ = _includeRetElementList;
                if (node_ != null)
                {
                    foreach (string item_ in node_)
                    {
                        var elem_ = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.ParentNode.AppendChild(elem_);
                        elem_.AppendChild(parent.OwnerDocument.CreateTextNode(item_.ToString()));
                    }
                }
            }
        }

        internal static TransferMod FromXml(XmlNode node)
        {
            // init false means each field stays null unless its element is found below.
            var obj = new TransferMod(false);
            {
                // The indexer returns the first child element named TxnID, so any repeated TxnID
                // after the first is ignored.
                var elem_ = node["TxnID"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._txnID = new QBIDType(false);
                    // SetAsString receives InnerText, which for an element with nested markup is
                    // the joined text of all its descendants.
                    obj._txnID.SetAsString(item_.InnerText);
                }
            }
            {
                var elem_ = node["EditSequence"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._editSequence = new QBStringType(false);
                    obj._editSequence.SetAsString(item_.InnerText);
                }
            }
            {
                var elem_ = node["TxnDate"];
                var item_ = elem_;
                if (item_ != null)
                {
                    // An element with no content still creates the object, with an empty InnerText
                    // passed to SetAsString.
                    obj._txnDate = new QBDateType(false);
                    obj._txnDate.SetAsString(item_.InnerText);
                }
            }
            {
                // Reference elements are parsed whole by QBBaseRef.FromXml; an absent one leaves
                // the field null rather than an empty reference.
                var elem_ = node["TransferFromAccountRef"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._transferFromAccountRef = QBBaseRef.FromXml(item_);
                }
            }
            {
                var elem_ = node["TransferToAccountRef"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._transferToAccountRef = QBBaseRef.FromXml(item_);
                }
            }
            {
                var elem_ = node["ClassRef"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._classRef = QBBaseRef.FromXml(item_);
                }
            }
            {
                var elem_ = node["Amount"];
                var item_ = elem_;
                if (item_ != null)
                {
                    // Amount is handed its raw InnerText, and any parsing of that text happens
                    // inside SetAsString.
                    obj._amount = new QBAmountType(false);
                    obj._amount.SetAsString(item_.InnerText);
                }
            }
            {
                var elem_ = node["Memo"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._memo = new QBStringType(false);
                    obj._memo.SetAsString(item_.InnerText);
                }
            }
            {
                // Each direct IncludeRetElement child adds one name in document order; when there
                // are none, the list stays null.
                var list_ = node.SelectNodes("IncludeRetElement");
                if (list_ != null && list_.Count > 0)
                {
                    obj._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode node_ in list_)
                    {
                        obj._includeRetElementList.Add(node_.InnerText);
                    }
                }
            }
            return obj;
        }
    }
}
