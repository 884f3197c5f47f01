/*
 * Carries the fields of one grouped estimate line as returned in a response, together with its
 * nested EstimateLineRet and DataExtRet entries, and converts them to and from XML. Fields are
 * null until read, or pre-created as empty wrappers by the constructor with init true. ToXml
 * writes the present and set fields in a fixed order, followed by one EstimateLineRet element for
 * each nested line and one DataExtRet element for each DataExtRet entry. FromXml rebuilds an
 * instance by looking up each element by name. Nested items are written and parsed by
 * EstimateLineRet and DataExtRet themselves; this class only creates their enclosing elements and
 * collects them into lists.
 */
using System;
using Interop.QBFC13;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// C# class EstimateLineGroupRet is equivalent to QBFC EstimateLineGroupRet
    /// </summary>
    public class EstimateLineGroupRet : IEstimateLineGroupRet, IQBBase
    {
        /// <summary>
        /// Any of these may be null on an instance produced by FromXml when the matching element
        /// was missing; ToXml checks each one for null before use.
        /// </summary>
        private QBIDType _txnLineID;
        private QBBaseRef _itemGroupRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        /// <summary>
        /// A boolean wrapper carried as text: ToXmlString produces the element text and SetAsString
        /// parses it back.
        /// </summary>
        private QBBoolType _isPrintItemsInGroup;
        private QBAmountType _totalAmount;
        /// <summary>
        /// Both lists are created by FromXml only when at least one matching child exists, so after
        /// reading they are either null or hold one or more entries.
        /// </summary>
        private EstimateLineRetList _estimateLineRetList;
        private DataExtRetList _dataExtRetList;

        private ObjectType _type = new ObjectType(typeof(EstimateLineGroupRet));
        /// <summary>
        /// Internal Constructor, should not be used by client code, use native QBFC/COM to create IEstimateLineGroupRet
        /// </summary>
        internal EstimateLineGroupRet(Boolean init)
        {//创建
            
            // init false is the reading path and leaves every field null; init true gives each
            // field an empty wrapper and each list an empty list.
            if (!init) { return; }
            this._txnLineID = new QBIDType(true);
            this._itemGroupRef = new QBBaseRef(true);
            this._desc = new QBStringType(true);
            this._quantity = new QBQuanType(true);
            this._unitOfMeasure = new QBStringType(true);
            this._overrideUOMSetRef = new QBBaseRef(true);
            this._isPrintItemsInGroup = new QBBoolType(true);
            this._totalAmount = new QBAmountType(true);
            this._estimateLineRetList = new EstimateLineRetList(true);
            this._dataExtRetList = new DataExtRetList(true);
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
        /// C# equivalent to IQBStringType
        /// </summary>
        [XmlElement("Desc")]
        public IQBStringType Desc
        {
            get { return _desc; }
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
        /// C# equivalent to IQBBoolType
        /// </summary>
        [XmlElement("IsPrintItemsInGroup")]
        public IQBBoolType IsPrintItemsInGroup
        {
            get { return _isPrintItemsInGroup; }
        }
        /// <summary>
        /// C# equivalent to IQBAmountType
        /// </summary>
        [XmlElement("TotalAmount")]
        public IQBAmountType TotalAmount
        {
            get { return _totalAmount; }
        }
        /// <summary>
        /// C# equivalent to IEstimateLineRetList
        /// </summary>
        [XmlElement("EstimateLineRet")]
        public IEstimateLineRetList EstimateLineRetList
        {
            get { return _estimateLineRetList; }
        }
        /// <summary>
        /// C# equivalent to IDataExtRetList
        /// </summary>
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList
        {
            get { return _dataExtRetList; }
        }

        /// <summary>
        /// Writes the group's children into parent without a wrapper element of its own. parent
        /// must belong to a document because elements are created through parent.OwnerDocument.
        /// Writing follows the block order below, with both lists last.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {//paste xml to parent
            
            // A scalar is written only when its wrapper exists and IsSet is true; a null
            // ToXmlString still appends the element, left without text.
            if (this._txnLineID != null && this._txnLineID.IsSet())
            {
                XmlElement xttxnlineid = parent.OwnerDocument.CreateElement("TxnLineID");
                string value1 = this._txnLineID.ToXmlString();
                if (value1 != null) { xttxnlineid.InnerText = value1; }
                parent.AppendChild(xttxnlineid);
            }
            QBBaseRef itemgroupref;
            // The reference renders into a detached element, which is kept only if it gained child
            // nodes, so an empty reference produces no ItemGroupRef at all.
            if ((itemgroupref = this._itemGroupRef) != null)
            {
                XmlElement xtitemgroupref = parent.OwnerDocument.CreateElement("ItemGroupRef");
                itemgroupref.ToXml(xtitemgroupref);
                if (xtitemgroupref.HasChildNodes) {
                    parent.AppendChild(xtitemgroupref);
                }
            }
            // Desc follows the same present-and-set rule as the other scalars; an unset
            // description writes nothing.
            if (this._desc != null && this._desc.IsSet()) {
                XmlElement xtdesc = parent.OwnerDocument.CreateElement("Desc");
                string value3 = this._desc.ToXmlString();
                if (value3 != null) { xtdesc.InnerText = value3; }
                parent.AppendChild(xtdesc);
            }
            if (this._quantity != null && this._quantity.IsSet()) {
                XmlElement xttxnlineid = parent.OwnerDocument.CreateElement("Quantity");
                string value2 = this._quantity.ToXmlString();
                if (value2 != null) { xttxnlineid.InnerText = value2; }
                parent.AppendChild(xttxnlineid);
            }
            if (this._unitOfMeasure != null && this._unitOfMeasure.IsSet()) {
                XmlElement xtunitofmeasure = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string value4 = this._unitOfMeasure.ToXmlString();
                if (value4 != null) { xtunitofmeasure.InnerText = value4; }
                parent.AppendChild(xtunitofmeasure);
            }
            QBBaseRef overrideuomsetref1;
            if ((overrideuomsetref1 = this._overrideUOMSetRef) != null  )
            {
                XmlElement xtoverrideuomsetref = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                overrideuomsetref1.ToXml(xtoverrideuomsetref);
                if (xtoverrideuomsetref.HasChildNodes) { parent.AppendChild(xtoverrideuomsetref); }
            }
            // The flag is emitted from its wrapper's text form, so whatever ToXmlString returns is
            // what appears between the tags.
            if (this._isPrintItemsInGroup != null && this._isPrintItemsInGroup.IsSet())
            {
                XmlElement xtisprintitemsingroup = parent.OwnerDocument.CreateElement("IsPrintItemsInGroup");
                string value7 = this._isPrintItemsInGroup.ToXmlString();
                if (value7 != null) { xtisprintitemsingroup.InnerText = value7; }
                parent.AppendChild(xtisprintitemsingroup);
            }
            // TotalAmount is written like any other scalar; this class neither computes nor checks
            // it against the nested lines.
            if (this._totalAmount != null && this._totalAmount.IsSet())
            {
                XmlElement xttotalamount = parent.OwnerDocument.CreateElement("TotalAmount");
                string value8 = this._totalAmount.ToXmlString();
                if (value8 != null) { xttotalamount.InnerText = value8; }
                parent.AppendChild(xttotalamount);
            }
            EstimateLineRetList estimatelineretlist1;
            // Each nested line gets its own EstimateLineRet element, appended to parent before
            // EstimateLineRet.ToXml fills it; with two entries two sibling elements appear in list
            // order. The cast requires every entry to be this concrete EstimateLineRet class.
            if (( estimatelineretlist1 = this._estimateLineRetList) !=null )
            {
                foreach(EstimateLineRet i in estimatelineretlist1)
                {
                    XmlElement xtestimatelineret = parent.OwnerDocument.CreateElement("EstimateLineRet");
                    parent.AppendChild(xtestimatelineret);
                    i.ToXml(xtestimatelineret);
                }
            }
            DataExtRetList dataextretlist1;
            // DataExtRet entries are written after all nested lines, one element each, and an
            // empty list adds nothing.
            if (( dataextretlist1 = this._dataExtRetList) !=null )
            {
                foreach(DataExtRet i in dataextretlist1)
                {
                    XmlElement xtdataextret = parent.OwnerDocument.CreateElement("DataExtRet");
                    parent.AppendChild(xtdataextret);
                    i.ToXml(xtdataextret);
                }
            }
        }
        /// <summary>
        /// Reads a group from node by element name, so the order of children in node does not
        /// matter; for each name only the first matching child is read.
        /// </summary>
        internal static EstimateLineGroupRet FromXml(XmlNode node)
        {
            EstimateLineGroupRet newObj = new EstimateLineGroupRet(false);
            // The indexer returns the first direct child element named TxnLineID, or null when
            // there is none, which leaves the field null.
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
                
                // The whole ItemGroupRef element is handed to QBBaseRef.FromXml, which reads its
                // contents itself.
                newObj._itemGroupRef = QBBaseRef .FromXml(itemgroupref1);
            }
            XmlElement xdesc = node["Desc"];
            XmlNode desc1 = xdesc;
            if (xdesc != null)
            {
                newObj._desc = new QBStringType(false);
                newObj._desc.SetAsString(desc1.InnerText);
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
            // The flag text is passed to SetAsString unchanged; how that text is parsed is left to
            // QBBoolType.
            XmlElement xisprintitemsingroup = node["IsPrintItemsInGroup"];
            XmlNode isprintitemsingroup1 = xisprintitemsingroup;
            if (xisprintitemsingroup != null)
            {
                newObj._isPrintItemsInGroup = new QBBoolType(false);
                newObj._isPrintItemsInGroup.SetAsString(isprintitemsingroup1.InnerText);
            }
            XmlElement xtotalamount = node["TotalAmount"];
            XmlNode totalamount1 = xtotalamount;
            if (xtotalamount != null)
            {
                newObj._totalAmount = new QBAmountType(false);
                newObj._totalAmount.SetAsString(totalamount1.InnerText);
            }
            // Only direct EstimateLineRet children are selected; each is parsed by
            // EstimateLineRet.FromXml and added in document order, and with none the list stays
            // null.
            XmlNodeList estimatelineretlist1 = node.SelectNodes("EstimateLineRet");
            XmlNodeList estimatelineretlist2 = estimatelineretlist1;
            if (estimatelineretlist1 != null && estimatelineretlist2.Count > 0)
            {
                newObj._estimateLineRetList = new EstimateLineRetList(false);
                foreach (XmlNode i in estimatelineretlist2)
                {
                    newObj._estimateLineRetList.Add(EstimateLineRet .FromXml(i));
                }
            }
            // DataExtRet children are gathered the same way and kept in a separate list,
            // independent of the nested lines.
            XmlNodeList dataextretlist1 = node.SelectNodes("DataExtRet");
            XmlNodeList dataextretlist2 = dataextretlist1;
            if (dataextretlist1 != null && dataextretlist2.Count > 0)
            {
                newObj._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode i in dataextretlist2)
                {
                    newObj._dataExtRetList.Add(DataExtRet.FromXml(i));
                }
            }
        // Fields whose elements were absent remain null, so a following ToXml reproduces only what
        // was read.
        return newObj;
        }
    }
}
