/*
 * Represents one line of an inventory transfer being modified, identified by TxnLineID and
 * carrying the item, source and destination site locations, quantity and a serial-or-lot group.
 * TransferInventoryLineModList.Append creates one with init true for building a request, while
 * FromXml builds one from a node with only the fields present there. ToXml emits TxnLineID first,
 * then the three reference wrappers, the quantity, and finally the serial-or-lot group written
 * straight into the parent element.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;

    public class TransferInventoryLineMod : ITransferInventoryLineMod, IQBBase
    {
        /// <summary>
        /// Unlike TransferInventoryLineAdd, this class has no defMacro attribute and starts with
        /// TxnLineID.
        /// </summary>
        private QBIDType _txnLineID; // simplefield
        private QBBaseRef _itemRef; // grouprec
        private QBBaseRef _fromInventorySiteLocationRef; // grouprec
        private QBBaseRef _toInventorySiteLocationRef; // grouprec
        private QBQuanType _quantityToTransfer; // simplefield
        /// <summary>
        /// This group reads and writes on the line's own node, with no wrapper element of its own.
        /// </summary>
        private ORSerialLotNumber _orserialLotNumber; // choicefields
        private ObjectType _type = new ObjectType(typeof(TransferInventoryLineMod));

        /// <summary>
        /// With init false every field stays null, and FromXml creates only the fields present.
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal TransferInventoryLineMod(bool init)
        {
            if (!init)
                return;
            this._txnLineID = new QBIDType(true);
            this._itemRef = new QBBaseRef(true);
            this._fromInventorySiteLocationRef = new QBBaseRef(true);
            this._toInventorySiteLocationRef = new QBBaseRef(true);
            this._quantityToTransfer = new QBQuanType(true);
            this._orserialLotNumber = new ORSerialLotNumber(true);
        } // TransferInventoryLineMod // TransferInventoryLineMod

        public IObjectType Type
        {
            get
            {
                return this._type;
            } // get
        } // Type // Type

        /// <summary>
        /// Element names in these attributes match the literals in ToXml and FromXml; both must
        /// change together.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get
            {
                return this._txnLineID;
            } // get
        } // TxnLineID // TxnLineID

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
            // TxnLineID is written only when the field exists and IsSet returns true, so a
            // constructed field that reports unset is left out.
            if (this._txnLineID != null && this._txnLineID.IsSet())
            {
                // parent supplies OwnerDocument for element creation, so it must belong to a
                // document.
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("TxnLineID");
                string val;
                if ((val = this._txnLineID.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // The three reference blocks share grpRec; each wrapper is appended only if
            // QBBaseRef.ToXml gave it children, so a reference that writes nothing yields no empty
            // tag.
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
            // A set quantity with a null ToXmlString result still produces an empty
            // QuantityToTransfer element.
            if (this._quantityToTransfer != null && this._quantityToTransfer.IsSet())
            {
                System.Xml.XmlElement data = parent.OwnerDocument.CreateElement("QuantityToTransfer");
                string val;
                if ((val = this._quantityToTransfer.ToXmlString()) != null)
                    data.InnerText = val;
                parent.AppendChild(data);
            } // if
            // The serial-or-lot group goes last and writes its own elements directly under parent.
            if ((choiceRec = this._orserialLotNumber) != null)
                choiceRec.ToXml(parent);
        } // ToXml

        /// <summary>
        /// Builds the line with all fields null, then creates each one only for an element found
        /// under node; the serial-or-lot group is the exception and is always assigned from its
        /// parser.
        /// </summary>
        internal static TransferInventoryLineMod FromXml(System.Xml.XmlNode node)
        {
            TransferInventoryLineMod rec = new TransferInventoryLineMod(false);
            System.Xml.XmlElement fld;
            // The indexer returns the first child element with the given name, so order in the XML
            // is free and repeats after the first are ignored.
            fld = node["TxnLineID"];
            System.Xml.XmlNode val = fld;
            if (fld != null)
            {
                rec._txnLineID = new QBIDType(false);
                // Text is passed raw to SetAsString; no trimming or checking happens here.
                rec._txnLineID.SetAsString(val.InnerText);
            } // if
            fld = node["ItemRef"];
            val = fld;
            // Reference groups parse from the wrapper element itself.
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
            // Passed the line node, not a child, because these elements are unwrapped siblings of
            // ItemRef and the rest.
            rec._orserialLotNumber = Ability.QbfcNet.QbfcNet13.ORSerialLotNumber.FromXml(node);
            // The result can have every field but the serial-or-lot group null when node holds
            // none of the expected children.
            return rec;
        } // FromXml
    } // TransferInventoryLineMod
} // Ability.QbfcNet.QbfcNet13
