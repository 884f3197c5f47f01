/*
 * Holds the editable fields of one grouped estimate line and moves them to and from XML. Each
 * field is a wrapper object that is either null, when the instance is built for reading, or
 * pre-created and empty when the internal constructor runs with init true. ToXml writes only the
 * fields that are present and set, in a fixed order, then one EstimateLineMod child for each
 * nested line by delegating to EstimateLineMod.ToXml. FromXml goes the other way: it starts from
 * an uninitialised instance and fills only the fields whose elements exist, so absent elements
 * stay null and are skipped by the next ToXml.
 */
using System;
using Interop.QBFC13;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// C# class EstimateLineGroupMod is equivalent to QBFC EstimateLineGroupMod
    /// </summary>
    public class EstimateLineGroupMod : IEstimateLineGroupMod, IQBBase
    {
        /// <summary>
        /// Each field stays null when the instance comes from FromXml and its element was absent,
        /// and the matching getter then returns null.
        /// </summary>
        private QBIDType _txnLineID;
        private QBBaseRef _itemGroupRef;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        /// <summary>
        /// FromXml creates this list only when at least one EstimateLineMod child exists, so a read
        /// node without nested lines leaves it null rather than empty.
        /// </summary>
        private EstimateLineModList _estimateLineModList;
         
        /// <summary>
        /// Built once per instance from this class's runtime type and returned unchanged by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EstimateLineGroupMod));
        /// <summary>
        /// Internal Constructor, should not be used by client code, use native QBFC/COM to create IEstimateLineGroupMod
        /// </summary>
        internal EstimateLineGroupMod(Boolean init)
        {//创建
            
            // With init false every field is left null, which FromXml relies on so that only
            // elements actually found get an object; with init true each field gets an empty
            // wrapper for a caller to set.
            if (!init) { return; }
            this._txnLineID = new QBIDType(true);
            this._itemGroupRef = new QBBaseRef(true);
            this._quantity = new QBQuanType(true);
            this._unitOfMeasure = new QBStringType(true);
            this._overrideUOMSetRef = new QBBaseRef(true);
            this._estimateLineModList = new EstimateLineModList(true);
        }
        /// <summary>
        /// object type
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// C# equivalent to IQBIDType
        /// </summary>
        [XmlElement("TxnLineID")]
        public IQBIDType TxnLineID
        {
            get { return _txnLineID; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("ItemGroupRef")]
        public IQBBaseRef ItemGroupRef
        {
            get { return _itemGroupRef; }
        }
        /// <summary>
        /// A quantity type.
        /// </summary>
        [XmlElement("Quantity")]
        public IQBQuanType Quantity
        {
            get { return _quantity; }
        }
        /// <summary>
        /// C# equivalent to IQBStringType
        /// </summary>
        [XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure
        {
            get { return _unitOfMeasure; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef
        {
            get { return _overrideUOMSetRef; }
        }
        /// <summary>
        /// C# equivalent to IEstimateLineModList
        /// </summary>
        [XmlElement("EstimateLineMod")]
        public IEstimateLineModList EstimateLineModList
        {
            get { return _estimateLineModList; }
        }

        /// <summary>
        /// Appends this group's child elements straight into parent, so the caller supplies the
        /// enclosing element. parent must belong to a document because every element is created
        /// through parent.OwnerDocument, which is null for an XmlDocument itself. Elements come out
        /// in the order of the blocks below.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {//paste xml to parent
            
            // Scalar fields are written only when the wrapper exists and IsSet reports a value; if
            // ToXmlString returns null the element is still appended, just without text.
            if (this._txnLineID != null && this._txnLineID.IsSet())
            {
                XmlElement xtxnlineid = parent.OwnerDocument.CreateElement("TxnLineID");
                string value1 = this._txnLineID.ToXmlString();
                if (value1 != null) { xtxnlineid.InnerText = value1; }
                parent.AppendChild(xtxnlineid);
            }
            QBBaseRef itemgroupref;
            // The reference is rendered into a detached element first and appended only if it
            // produced child nodes, so an unset reference leaves no empty ItemGroupRef behind.
            if ((itemgroupref = this._itemGroupRef) != null)
            {
                XmlElement xtitemgroupref = parent.OwnerDocument.CreateElement("ItemGroupRef");
                itemgroupref.ToXml(xtitemgroupref);
                if (xtitemgroupref.HasChildNodes) {
                    parent.AppendChild(xtitemgroupref);
                }
            }
            if (this._quantity != null && this._quantity.IsSet()) {
                XmlElement xttxnlineid = parent.OwnerDocument.CreateElement("Quantity");
                string value2 = this._quantity.ToXmlString();
                if (value2 != null) { xttxnlineid.InnerText = value2; }
                parent.AppendChild(xttxnlineid);
            }
            if (this._unitOfMeasure != null && this._unitOfMeasure.IsSet()) {
                XmlElement xtunitofmeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string value3 = this._unitOfMeasure.ToXmlString();
                if (value3 != null) { xtunitofmeasure.InnerText = value3; }
                parent.AppendChild(xtunitofmeasure);
            }
            QBBaseRef overrideuomsetref1;
            if ((overrideuomsetref1 = this._overrideUOMSetRef) != null  )
            {
                XmlElement xtoverrideuomsetref = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                overrideuomsetref1.ToXml(xtoverrideuomsetref);
                if (xtoverrideuomsetref.HasChildNodes) { parent.AppendChild(xtoverrideuomsetref); }
            }
            EstimateLineModList estimatelinemodlist1;
            if (( estimatelinemodlist1 = this._estimateLineModList) !=null )
            {
                // Each entry becomes its own EstimateLineMod element, appended before the entry
                // fills it; an empty list writes nothing. The foreach cast requires every entry to
                // be this concrete EstimateLineMod class.
                foreach(EstimateLineMod i in estimatelinemodlist1)
                {
                    XmlElement xtestimatelinemod = parent.OwnerDocument.CreateElement("EstimateLineMod");
                    parent.AppendChild(xtestimatelinemod);
                    i.ToXml(xtestimatelinemod);
                }
            }
        }
        /// <summary>
        /// Looks children up by element name, so their order in node does not matter; the indexer
        /// returns only the first child element of a given name.
        /// </summary>
        internal static EstimateLineGroupMod FromXml(XmlNode node)
        {
            EstimateLineGroupMod newObj = new EstimateLineGroupMod(false);
            XmlElement xtnlineid = node["TxnLineID"];
            XmlNode txnlineid1 = xtnlineid;
            if (xtnlineid != null)
            {
                newObj._txnLineID = new QBIDType(false);
                newObj._txnLineID.SetAsString(txnlineid1.InnerText);
            }
            XmlElement xitemgroupref = node["ItemGroupRef"];
            XmlNode itemgroupref1 = xitemgroupref;
            if (xitemgroupref != null)
            {
                
                // QBBaseRef.FromXml receives the whole ItemGroupRef element and decodes its
                // contents itself.
                newObj._itemGroupRef = QBBaseRef .FromXml(itemgroupref1);
            }
            XmlElement xquantity = node["Quantity"];
            XmlNode quantity1 = xquantity;
            if (xquantity != null)
            {
                newObj._quantity = new QBQuanType(false);
                newObj._quantity.SetAsString(quantity1.InnerText);
            }
            XmlElement xunitofmeasure = node["UnitOfMeasure"];
            XmlNode unitofmeasure1 = xunitofmeasure;
            if (xunitofmeasure != null)
            {
                newObj._unitOfMeasure = new QBStringType(false);
                newObj._unitOfMeasure.SetAsString(unitofmeasure1.InnerText);
            }
            XmlElement xoverrideuomsetref = node["OverrideUOMSetRef"];
            XmlNode overrideuomsetref1 = xoverrideuomsetref;
            if (xoverrideuomsetref != null)
            {
               
                newObj._overrideUOMSetRef = QBBaseRef.FromXml(overrideuomsetref1);
            }
            // The relative path selects only direct EstimateLineMod children; with three of them
            // the list gets three entries in document order, each parsed by
            // EstimateLineMod.FromXml.
            XmlNodeList estimatelinemodlist1 = node.SelectNodes("EstimateLineMod");
            XmlNodeList estimatelinemodlist2 = estimatelinemodlist1;
            if (estimatelinemodlist1 != null && estimatelinemodlist2.Count > 0)
            {
                newObj._estimateLineModList = new EstimateLineModList(false);
                foreach (XmlNode i in estimatelinemodlist2)
                {
                    newObj._estimateLineModList.Add(EstimateLineMod.FromXml(i));
                }
            }
        return newObj;
        }
    }
}
