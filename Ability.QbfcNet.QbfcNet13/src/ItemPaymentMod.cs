/*
 * Holds the fields of a modify request for a payment item and converts them to and from XML child
 * elements. FromXml starts from an instance with every field null and creates only the fields
 * whose elements appear in the given node. ToXml walks the fields in a fixed order and writes an
 * element for each one that exists and has a value. Scalar fields go through IsSet and
 * ToXmlString, while BarCode and the reference fields write into a fresh element that is kept only
 * if it gained children. Building a request from scratch uses the constructor with true, so each
 * property returns an object rather than null.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;

    public class ItemPaymentMod : IItemPaymentMod, IQBBase {
        
        private QBIDType _listID;
        
        private QBStringType _editSequence;
        
        private QBStringType _name;
        
        private BarCode _barCode;
        
        private QBBoolType _isActive;
        
        private QBBaseRef _classRef;
        
        private QBStringType _itemDesc;
        
        private QBBaseRef _depositToAccountRef;
        
        private QBBaseRef _paymentMethodRef;
        
        private BSTRList _includeRetElementList;

        /// <summary>
        /// Describes this class to callers through the Type property; it is created with every
        /// instance, whichever constructor path runs.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemPaymentMod));
            
        internal ItemPaymentMod(bool init)
        {
            // With init false every field stays null until FromXml fills those present in the
            // reply; ToXml skips fields that remain null.
            if (!init) return;
            // With init true each field is created empty, so a caller building a request can set
            // values through the getters without null checks.
            _listID = new QBIDType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _barCode = new BarCode(true);
            _isActive = new QBBoolType(true);
            _classRef = new QBBaseRef(true);
            _itemDesc = new QBStringType(true);
            _depositToAccountRef = new QBBaseRef(true);
            _paymentMethodRef = new QBBaseRef(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type { get { return _type; } }


        [XmlElement("ListID")]
        public IQBIDType ListID { get { return _listID; } }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence { get { return _editSequence; } }

        [XmlElement("Name")]
        public IQBStringType Name { get { return _name; } }

        [XmlElement("BarCode")]
        public IBarCode BarCode { get { return _barCode; } }

        [XmlElement("IsActive")]
        public IQBBoolType IsActive { get { return _isActive; } }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef { get { return _classRef; } }

        [XmlElement("ItemDesc")]
        public IQBStringType ItemDesc { get { return _itemDesc; } }

        [XmlElement("DepositToAccountRef")]
        public IQBBaseRef DepositToAccountRef { get { return _depositToAccountRef; } }

        [XmlElement("PaymentMethodRef")]
        public IQBBaseRef PaymentMethodRef { get { return _paymentMethodRef; } }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet()) {
                // The element is created in the parent's own document, so it can be appended to
                // the parent without importing.
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("ListID");
                string s = _listID.ToXmlString();
                // If ToXmlString returns null the element is still appended, just without text.
                if (s != null) field.InnerText = s;
                parent.AppendChild(field);
            }
            if (_editSequence != null && _editSequence.IsSet()) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("EditSequence");
                string s = _editSequence.ToXmlString();
                if (s != null) field.InnerText = s;
                parent.AppendChild(field);
            }
            if (_name != null && _name.IsSet()) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("Name");
                string s = _name.ToXmlString();
                if (s != null) field.InnerText = s;
                parent.AppendChild(field);
            }
            // Composite fields are not checked with IsSet; the child writes its own content into
            // the new element, and an element that stays empty is dropped, so an untouched BarCode
            // adds nothing.
            if (_barCode != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("BarCode");
                _barCode.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
            if (_isActive != null && _isActive.IsSet()) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("IsActive");
                string s = _isActive.ToXmlString();
                if (s != null) field.InnerText = s;
                parent.AppendChild(field);
            }
            // Same rule as BarCode: a reference with nothing set in it leaves ClassRef out of the
            // output.
            if (_classRef != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("ClassRef");
                _classRef.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
            if (_itemDesc != null && _itemDesc.IsSet()) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("ItemDesc");
                string s = _itemDesc.ToXmlString();
                if (s != null) field.InnerText = s;
                parent.AppendChild(field);
            }
            // The account and payment method references follow the same keep-only-if-non-empty
            // rule, in this fixed order after ItemDesc.
            if (_depositToAccountRef != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("DepositToAccountRef");
                _depositToAccountRef.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
            if (_paymentMethodRef != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("PaymentMethodRef");
                _paymentMethodRef.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
            if (_includeRetElementList != null) {
                // Each string in the list becomes its own IncludeRetElement element with that
                // string as its text; an empty list writes none.
                foreach (string f in _includeRetElementList) {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.ParentNode.AppendChild(node);
                    node.AppendChild(parent.OwnerDocument.CreateTextNode(f.ToString()));
                }
            }
        }

        internal static ItemPaymentMod FromXml(System.Xml.XmlNode node)
        {
            // Starting from an empty instance means a later ToXml writes back only the elements
            // this node contained.
            ItemPaymentMod obj = new ItemPaymentMod(false);
            System.Xml.XmlNode field;
            // The indexer returns the first child element with this name, so a repeated ListID
            // contributes only its first occurrence; an empty element still creates the field and
            // passes an empty string to SetAsString.
            field = node["ListID"];
            if (field != null) {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(field.InnerText);
            }
            field = node["EditSequence"];
            if (field != null) {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(field.InnerText);
            }
            field = node["Name"];
            if (field != null) {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(field.InnerText);
            }
            field = node["BarCode"];
            if (field != null) {
                // Nested elements are handed to their own FromXml, which receives the BarCode
                // element itself rather than this node.
                obj._barCode = Ability.QbfcNet.QbfcNet13.BarCode.FromXml(field);
            }
            field = node["IsActive"];
            if (field != null) {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(field.InnerText);
            }
            field = node["ClassRef"];
            if (field != null) {
                // A present but empty ClassRef element still produces a reference object, built by
                // QBBaseRef.FromXml.
                obj._classRef = QBBaseRef.FromXml(field);
            }
            field = node["ItemDesc"];
            if (field != null) {
                obj._itemDesc = new QBStringType(false);
                obj._itemDesc.SetAsString(field.InnerText);
            }
            field = node["DepositToAccountRef"];
            if (field != null) {
                obj._depositToAccountRef = QBBaseRef.FromXml(field);
            }
            field = node["PaymentMethodRef"];
            if (field != null) {
                obj._paymentMethodRef = QBBaseRef.FromXml(field);
            }
            System.Xml.XmlNodeList list;
            // Unlike the single fields, every IncludeRetElement child is read, in document order;
            // with none present the list stays null rather than empty.
            list = node.SelectNodes("IncludeRetElement");
            if (list != null && list.Count > 0) {
                obj._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode listNode in list) {
                    obj._includeRetElementList.Add(listNode.InnerText);
                }
            }
            return obj;
        }
    }
}
