/*
 * Represents one line of an inventory transfer being added: the item, the source and destination
 * site locations, the quantity, a serial-or-lot group and an optional defMacro attribute.
 * TransferInventoryLineAddList.Append creates instances with init true so every part can be
 * filled; FromXml builds one from a node with init false. ToXml writes defMacro as an attribute on
 * the parent, the references as wrapper elements kept only when non-empty, QuantityToTransfer as a
 * text element, and lets the serial-or-lot group write directly into the parent.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Linq;

    public class TransferInventoryLineAdd : ITransferInventoryLineAdd, IQBBase
    {
        /// <summary>
        /// defMacro is carried as an XML attribute on the line's own element, not as a child
        /// element.
        /// </summary>
        private QBStringType _defMacro; // attribute
        private QBBaseRef _itemRef; // grouprec
        private QBBaseRef _fromInventorySiteLocationRef; // grouprec
        private QBBaseRef _toInventorySiteLocationRef; // grouprec
        private QBQuanType _quantityToTransfer; // simplefield
        /// <summary>
        /// Its ToXml and FromXml work on the line's node itself, so its elements sit alongside
        /// ItemRef and the others with no wrapper.
        /// </summary>
        private ORSerialLotNumber _orserialLotNumber; // choicefields
        private ObjectType _type = new ObjectType(typeof(TransferInventoryLineAdd));

        /// <summary>
        /// With init false every field stays null, and FromXml fills in only what the XML holds. A
        /// field left null by FromXml is skipped.
        /// </summary>
        internal TransferInventoryLineAdd(bool init)
        {
            if (!init)
                return;
            this._defMacro = new QBStringType(true);
            this._itemRef = new QBBaseRef(true);
            this._fromInventorySiteLocationRef = new QBBaseRef(true);
            this._toInventorySiteLocationRef = new QBBaseRef(true);
            this._quantityToTransfer = new QBQuanType(true);
            this._orserialLotNumber = new ORSerialLotNumber(true);
        } // TransferInventoryLineAdd // TransferInventoryLineAdd

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// XmlAttribute rather than XmlElement matches how ToXml writes defMacro.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("defMacro")]
        public IQBStringType defMacro
        {
            get
            {
                return this._defMacro;
            } // get
        } // defMacro // defMacro

        [System.Xml.Serialization.XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get
            {
                return this._itemRef;
            } // get
        } // ItemRef // ItemRef

        [System.Xml.Serialization.XmlElement("FromInventorySiteLocationRef")]
        public IQBBaseRef FromInventorySiteLocationRef
        {
            get
            {
                return this._fromInventorySiteLocationRef;
            } // get
        } // FromInventorySiteLocationRef // FromInventorySiteLocationRef

        [System.Xml.Serialization.XmlElement("ToInventorySiteLocationRef")]
        public IQBBaseRef ToInventorySiteLocationRef
        {
            get
            {
                return this._toInventorySiteLocationRef;
            } // get
        } // ToInventorySiteLocationRef // ToInventorySiteLocationRef

        [System.Xml.Serialization.XmlElement("QuantityToTransfer")]
        public IQBQuanType QuantityToTransfer
        {
            get
            {
                return this._quantityToTransfer;
            } // get
        } // QuantityToTransfer // QuantityToTransfer

        /// <summary>
        /// The returned object is the one ToXml serializes, so changes made through it appear in
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORSerialLotNumber")]
        public IORSerialLotNumber ORSerialLotNumber
        {
            get
            {
                return this._orserialLotNumber;
            } // get
        } // ORSerialLotNumber // ORSerialLotNumber

        internal void ToXml(System.Xml.XmlNode parent)
        {
            QBBaseRef grpRec;
            ORSerialLotNumber choiceRec;
            // The null-conditional with ?? false treats a missing defMacro the same as an unset
            // one.
            if (this._defMacro?.IsSet() ?? false)
            {
                System.Xml.XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("defMacro");
                attrib.Value = this._defMacro.ToString();
                // The attribute goes on parent, so parent must be this line's own element, created
                // by the caller before ToXml.
                parent.Attributes.Append(attrib);
            } // if
            // Each reference is wrapped in its own named element, filled by QBBaseRef.ToXml and
            // appended only if it gained children; a reference that writes nothing adds no tag.
            if ((grpRec = this._itemRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("ItemRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            if ((grpRec = this._fromInventorySiteLocationRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("FromInventorySiteLocationRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            if ((grpRec = this._toInventorySiteLocationRef) != null)
            {
                System.Xml.XmlElement group = parent.OwnerDocument.CreateElement("ToInventorySiteLocationRef");
                grpRec.ToXml(group);
                if (group.HasChildNodes)
                    parent.AppendChild(group);
            } // if
            // QuantityToTransfer is written when set; a null ToXmlString result still appends an
            // empty element.
            if (this._quantityToTransfer?.IsSet() ?? false)
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("QuantityToTransfer");
                string val;
                if ((val = this._quantityToTransfer.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // The serial-or-lot group is written last, directly into parent.
            if ((choiceRec = this._orserialLotNumber) != null)
                choiceRec.ToXml(parent);
        } // ToXml

        /// <summary>
        /// Reads the attribute, then each named child, creating only the fields present; unlike the
        /// other fields, the serial-or-lot group is always assigned from its own FromXml.
        /// </summary>
        internal static TransferInventoryLineAdd FromXml(System.Xml.XmlNode node)
        {
            TransferInventoryLineAdd rec = new TransferInventoryLineAdd(false);
            System.Xml.XmlAttribute attrib;
            // The Attributes collection is indexed by name and returns null when defMacro is
            // absent.
            if ((attrib = node.Attributes["defMacro"]) != null)
            {
                rec._defMacro = new QBStringType(false);
                rec._defMacro.SetAsString(attrib.Value);
            }
            System.Xml.XmlElement fld;
            // The indexer returns the first child element named ItemRef, so element order in the
            // XML does not matter.
            fld = node["ItemRef"];
            System.Xml.XmlNode val = fld;
            if (fld != null)
                rec._itemRef = QBBaseRef.FromXml(val);
            fld = node["FromInventorySiteLocationRef"];
            val = fld;
            if (fld != null)
                rec._fromInventorySiteLocationRef = QBBaseRef.FromXml(val);
            fld = node["ToInventorySiteLocationRef"];
            val = fld;
            if (fld != null)
                rec._toInventorySiteLocationRef = QBBaseRef.FromXml(val);
            fld = node["QuantityToTransfer"];
            val = fld;
            if (fld != null)
            {
                rec._quantityToTransfer = new QBQuanType(false);
                rec._quantityToTransfer.SetAsString(val.InnerText);
            } // if
            // ORSerialLotNumber.FromXml receives the line node itself because its elements are not
            // wrapped.
            rec._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            return rec;
        } // FromXml
    } // TransferInventoryLineAdd
} // Ability.QbfcNet.QbfcNet13
