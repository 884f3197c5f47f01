/*
 * Holds one deposit line from a response and converts it to and from XML. FromXml builds the
 * instance with every field null and fills only the fields whose element is present. ToXml writes
 * the fields back in a fixed order and skips null or unset values and empty references. Because a
 * parsed instance keeps null for each element it did not find, that element is also left out when
 * the instance is written again.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositLineRet : IDepositLineRet
    {
        private QBENTxnTypeType _txnType;
        private QBIDType _txnID;
        private QBIDType _txnLineID;
        private QBIDType _paymentTxnLineID;
        private QBBaseRef _entityRef;
        private QBBaseRef _accountRef;
        private QBStringType _memo;
        private QBStringType _checkNumber;
        private QBBaseRef _paymentMethodRef;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private ObjectType _type = new ObjectType(typeof(DepositLineRet));

        /// <summary>
        /// With init true, every field gets a new default object, which is what
        /// DepositLineRetList.Append relies on. With init false, the early return leaves every
        /// field null so that FromXml can fill only the elements that are present.
        /// </summary>
        internal DepositLineRet(bool init)
        {
            if ( !init ) return;

            _txnType = new QBENTxnTypeType(true);
            _txnID = new QBIDType(true);
            _txnLineID = new QBIDType(true);
            _paymentTxnLineID = new QBIDType(true);
            _entityRef = new QBBaseRef(true);
            _accountRef = new QBBaseRef(true);
            _memo = new QBStringType(true);
            _checkNumber = new QBStringType(true);
            _paymentMethodRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _amount = new QBAmountType(true);

        }
        #region Properties
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Each getter returns its field as it is. On an instance built by FromXml, a property
        /// whose element was absent returns null, not an empty object.
        /// </summary>
        [XmlElement("TxnType")]
        public IQBENTxnTypeType TxnType { get { return _txnType; } }
        [XmlElement("TxnID")]
        public IQBIDType TxnID { get { return _txnID; } }
        [XmlElement("TxnLineID")]
        public IQBIDType TxnLineID { get { return _txnLineID; } }
        [XmlElement("PaymentTxnLineID")]
        public IQBIDType PaymentTxnLineID { get { return _paymentTxnLineID; } }
        [XmlElement("EntityRef")]
        public IQBBaseRef EntityRef { get { return _entityRef; } }
        [XmlElement("AccountRef")]
        public IQBBaseRef AccountRef { get { return _accountRef; } }
        [XmlElement("Memo")]
        public IQBStringType Memo { get { return _memo; } }
        [XmlElement("CheckNumber")]
        public IQBStringType CheckNumber { get { return _checkNumber; } }
        [XmlElement("PaymentMethodRef")]
        public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }
        [XmlElement("Amount")]
        public IQBAmountType Amount { get { return _amount; } }

        #endregion

        /// <summary>
        /// Appends this line's elements as children of parent, which must belong to a document
        /// because OwnerDocument creates each element. The output order is the order of the blocks
        /// below, TxnType through Amount, whatever order the source XML used. For example, an
        /// instance parsed from a node that lists Amount before TxnID writes TxnID first and then
        /// Amount.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Value fields are null-checked before use, so an element that was absent when FromXml
            // built the instance is skipped.
            if ( _txnType != null && _txnType.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnType");
                var str = _txnType.ToXmlString();
                // If ToXmlString returns null, the element is still appended, only with no text.
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _txnID != null && _txnID.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnID");
                var str = _txnID.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _txnLineID != null && _txnLineID.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("TxnLineID");
                var str = _txnLineID.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _paymentTxnLineID != null && _paymentTxnLineID.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("PaymentTxnLineID");
                var str = _paymentTxnLineID.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            // Reference fields are null-checked as well, and an element is appended only if the
            // reference wrote at least one child, so an empty reference leaves no trace in the
            // output.
            var entityRef = _entityRef;
            if ( entityRef != null ) {
                var val = parent.OwnerDocument.CreateElement("EntityRef");
                // The reference writes its own children into the new element. IsSet is not checked
                // here, so whether EntityRef appears depends only on what QBBaseRef.ToXml emits.
                entityRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            var accountRef = _accountRef;
            if ( accountRef != null ) {
                var val = parent.OwnerDocument.CreateElement("AccountRef");
                accountRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            if ( _memo != null && _memo.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("Memo");
                var str = _memo.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            if ( _checkNumber != null && _checkNumber.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("CheckNumber");
                var str = _checkNumber.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
            var paymentMethodRef = _paymentMethodRef;
            if ( paymentMethodRef != null ) {
                var val = parent.OwnerDocument.CreateElement("PaymentMethodRef");
                paymentMethodRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            var classRef = _classRef;
            if ( classRef != null ) {
                var val = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(val);
                if ( val.HasChildNodes ) parent.AppendChild(val);
            }
            // Amount is the last block, and the sequence of blocks in this method is the element
            // order of the output.
            if ( _amount != null && _amount.IsSet() ) {
                var val = parent.OwnerDocument.CreateElement("Amount");
                var str = _amount.ToXmlString();
                if ( str != null ) val.InnerText = str;
                parent.AppendChild(val);
            }
        }
        /// <summary>
        /// Builds an instance from a node by reading each known child by name. The indexer
        /// node["Name"] returns only the first child element with that name, so a repeated element
        /// contributes only its first occurrence. Children with other names are ignored, and a
        /// missing element leaves its field null.
        /// </summary>
        internal static DepositLineRet FromXml(XmlNode node)
        {
            var val = new DepositLineRet(false);
            {
                // Each block has its own scope so that the names elem and elemVal can be reused.
                // The value comes from InnerText, which joins all text beneath the element, and
                // SetAsString of the field's type decides how that string is interpreted.
                var elem = node["TxnType"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnType = new QBENTxnTypeType(false);
                    val._txnType.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TxnID"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnID = new QBIDType(false);
                    val._txnID.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["TxnLineID"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._txnLineID = new QBIDType(false);
                    val._txnLineID.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["PaymentTxnLineID"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._paymentTxnLineID = new QBIDType(false);
                    val._paymentTxnLineID.SetAsString(elemVal.InnerText);
                }
            }
            {
                // A reference hands the whole element to QBBaseRef.FromXml instead of reading
                // InnerText, because ToXml writes a reference as child elements rather than as
                // text.
                var elem = node["EntityRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._entityRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["AccountRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._accountRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["Memo"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._memo = new QBStringType(false);
                    val._memo.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["CheckNumber"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._checkNumber = new QBStringType(false);
                    val._checkNumber.SetAsString(elemVal.InnerText);
                }
            }
            {
                var elem = node["PaymentMethodRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._paymentMethodRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["ClassRef"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._classRef = QBBaseRef.FromXml(elemVal);
                }
            }
            {
                var elem = node["Amount"];
                if ( elem != null ) {
                    var elemVal = elem;
                    val._amount = new QBAmountType(false);
                    val._amount.SetAsString(elemVal.InnerText);
                }
            }
            // Fields for absent elements are still null at this point, and ToXml relies on that to
            // leave them out.
            return val;
        }

    }
}
