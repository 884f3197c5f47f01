/*
 * Holds the fields of a transfer-add request as wrapper objects: a defMacro attribute, TxnDate,
 * from and to account references, a class reference, Amount, Memo and a list of IncludeRetElement
 * names. The data moves between these fields and XML in both directions. With init true the
 * constructor creates every wrapper empty for callers to fill. FromXml starts from init false, so
 * only fields found in the XML get an object. ToXml reads the same fields in a fixed order and
 * writes only values that are set and references that produce content, appending to a parent
 * element that must already belong to a document.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferAdd : ITransferAdd, IQBBase
    {
        private QBStringType _defMacro;
        /// <summary>
        /// Built once per instance from this class's Type and returned unchanged by the Type
        /// property; the constructor never touches it, so it exists whichever way the object was
        /// made.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TransferAdd));

        private QBDateType _txnDate;
        private QBBaseRef _transferFromAccountRef;
        private QBBaseRef _transferToAccountRef;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private QBStringType _memo;
        private BSTRList _includeRetElementList;

        /// <summary>
        /// With init false all seven wrapper fields stay null, which FromXml relies on so that
        /// absent elements remain null. The null checks in ToXml cover that case. With init true
        /// each wrapper is created empty.
        /// </summary>
        internal TransferAdd(bool init)
        {
            if (!init)
            {
                return;
            }
            _defMacro = new QBStringType(true);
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

        /// <summary>
        /// Date the transfer was made.
        /// </summary>
        [XmlElement("TxnDate")]
        public IQBDateType TxnDate { get { return _txnDate; } }

        /// <summary>
        /// Account that the transfer is from.
        /// </summary>
        [XmlElement("TransferFromAccountRef")]
        public IQBBaseRef TransferFromAccountRef { get { return _transferFromAccountRef; } }

        /// <summary>
        /// Account that the transfer is to.
        /// </summary>
        [XmlElement("TransferToAccountRef")]
        public IQBBaseRef TransferToAccountRef { get { return _transferToAccountRef; } }

        /// <summary>
        /// Class specification for the transfer.
        /// </summary>
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }

        /// <summary>
        /// Amount of the transfer.
        /// </summary>
        [XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }

        /// <summary>
        /// A comment specific to the transfer.
        /// </summary>
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }

        /// <summary>
        /// {MaxLength = 4095}
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        internal void ToXml(XmlNode parent)
        {
            // defMacro becomes an attribute of parent, not a child element, and takes its text
            // from ToString rather than ToXmlString. It is written only when the wrapper exists
            // and IsSet returns true; a null or unset wrapper adds nothing.
            if (_defMacro?.IsSet() ?? false){
                XmlAttribute defMacro = parent.OwnerDocument.CreateAttribute("defMacro");
                defMacro.Value = _defMacro.ToString();
                parent.Attributes.Append(defMacro);}
            if (this._txnDate?.IsSet() ?? false){
                XmlElement TxnDate = parent.OwnerDocument.CreateElement("TxnDate");
                string TxnDateValue = _txnDate.ToXmlString();
                // A set TxnDate whose ToXmlString returns null still yields an element, because
                // the append below sits outside this check; the result is an empty TxnDate
                // element.
                if (TxnDateValue != null){
                    TxnDate.InnerText = TxnDateValue;}
                parent.AppendChild(TxnDate);}
            // References follow a different rule from plain values. The element is built detached,
            // the reference fills it, and it is attached only if that produced child nodes. A
            // reference created by the init true constructor but never filled therefore leaves no
            // element.
            QBBaseRef TransferFromAccountRef = this._transferFromAccountRef;
            if (TransferFromAccountRef != null)
            {
                XmlElement transferFromAccountRef = parent.OwnerDocument.CreateElement("TransferFromAccountRef");
                TransferFromAccountRef.ToXml(transferFromAccountRef);
                if (transferFromAccountRef.HasChildNodes)
                {
                    parent.AppendChild(transferFromAccountRef);
                }
            }
            QBBaseRef TransferToAccountRef = this._transferToAccountRef;
            if (TransferToAccountRef != null)
            {
                XmlElement transferToAccountRef = parent.OwnerDocument.CreateElement("TransferToAccountRef");
                TransferToAccountRef.ToXml(transferToAccountRef);
                if (transferToAccountRef.HasChildNodes)
                {
                    parent.AppendChild(transferToAccountRef);
                }
            }
            // ClassRef uses the same attach-only-if-filled rule, so an untouched class reference
            // is left out of the output.
            QBBaseRef ClassRef = this._classRef;
            if (ClassRef != null)
            {
                XmlElement classRef = parent.OwnerDocument.CreateElement("ClassRef");
                ClassRef.ToXml(classRef);
                if (classRef.HasChildNodes)
                {
                    parent.AppendChild(classRef);
                }
            }
            // Amount follows the same IsSet gate as TxnDate; its text comes from
            // QBAmountType.ToXmlString, and the element is appended even if that text is null.
            if (this._amount?.IsSet() ?? false){
                XmlElement Amount = parent.OwnerDocument.CreateElement("Amount");
                string AmountValue = _amount.ToXmlString();
                if (AmountValue != null){
                    Amount.InnerText = AmountValue;}
                parent.AppendChild(Amount);}
            if (this._memo?.IsSet() ?? false){
                XmlElement Memo = parent.OwnerDocument.CreateElement("Memo");
                string MemoValue = _memo.ToXmlString();
                if (MemoValue != null){
                    Memo.InnerText = MemoValue;}
                parent.AppendChild(Memo);}
            // Each IncludeRetElement string becomes its own element appended to parent.ParentNode,
            // not to parent. Whenever this list has entries, parent must already sit under another
            // node. With two names, two IncludeRetElement siblings of parent are added in list
            // order; an empty list writes nothing.
            BSTRList IncludeRetElementList = this._includeRetElementList;
            if (IncludeRetElementList != null){
                foreach (string val in IncludeRetElementList){
                    XmlElement include = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(include);
                    include.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));}}
        }

        /// <summary>
        /// Looks up each attribute and child element by name. node["Name"] returns only the first
        /// direct child element with that name, so repeated elements beyond the first are ignored.
        /// Text is passed to SetAsString as found, with no checks in this method.
        /// </summary>
        internal static TransferAdd FromXml(XmlNode node)
        {
            TransferAdd obj = new TransferAdd(false);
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
            // QBBaseRef.FromXml returns a new reference object that replaces the null field; when
            // the element is missing the field stays null.
            XmlElement TransferFromAccountRef = node["TransferFromAccountRef"];
            if (TransferFromAccountRef != null)
            {
                obj._transferFromAccountRef = QBBaseRef.FromXml(TransferFromAccountRef);
            }
            XmlElement TransferToAccountRef = node["TransferToAccountRef"];
            if (TransferToAccountRef != null)
            {
                obj._transferToAccountRef = QBBaseRef.FromXml(TransferToAccountRef);
            }
            XmlElement ClassRef = node["ClassRef"];
            if (ClassRef != null)
            {
                obj._classRef = QBBaseRef.FromXml(ClassRef);
            }
            XmlElement Amount = node["Amount"];
            if (Amount != null)
            {
                obj._amount = new QBAmountType(false);
                obj._amount.SetAsString(Amount.InnerText);
            }
            XmlElement Memo = node["Memo"];
            if (Memo != null)
            {
                obj._memo = new QBStringType(false);
                obj._memo.SetAsString(Memo.InnerText);
            }
            // A bare name in SelectNodes matches every direct child named IncludeRetElement,
            // keeping duplicates and document order. The list is created only when at least one
            // match exists; with none the field stays null rather than becoming an empty list.
            XmlNodeList IncludeRetElementList = node.SelectNodes("IncludeRetElement");
            if (IncludeRetElementList != null && IncludeRetElementList.Count > 0){
                obj._includeRetElementList = new BSTRList(false);
                foreach (XmlNode val in IncludeRetElementList){
                    obj._includeRetElementList.Add(val.InnerText);}}
            return obj;
        }
    }
}
