/*
 * Holds the editable fields of a single estimate line and converts them to and from XML;
 * EstimateLineModList.Append creates it, and EstimateLineGroupMod writes and reads it for its
 * nested lines. Besides plain values and references, it has two choice objects, ORRate and
 * ORMarkupRatePriceLevel, which write their own elements straight into the line's node and read
 * them back from that same node. ToXml emits the present and set fields in a fixed order, with the
 * choice objects in between. FromXml starts from an all-null instance and fills fields from
 * elements found by name, while both choice objects are always assigned from whatever their own
 * FromXml returns.
 */
using System;
using Interop.QBFC13;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// C# class EstimateLineMod is equivalent to QBFC EstimateLineMod
    /// </summary>
    public class EstimateLineMod : IEstimateLineMod, IQBBase
    {
        private QBIDType _txnLineID;
        private QBBaseRef _itemRef;
        private QBStringType _desc;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        /// <summary>
        /// A choice object with no element of its own: it writes into, and reads from, the line
        /// node directly.
        /// </summary>
        private ORRate _orrate;
        private QBBaseRef _classRef;
        private QBAmountType _amount;
        private QBAmountType _taxAmount;
        /// <summary>
        /// An enumeration wrapper that travels as text through ToXmlString and SetAsString like the
        /// other scalars.
        /// </summary>
        private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private QBBaseRef _salesTaxCodeRef;
        /// <summary>
        /// The second choice object, handled like _orrate: no wrapper element and no IsSet check in
        /// this class.
        /// </summary>
        private ORMarkupRatePriceLevel _ormarkupRatePriceLevel;
        /// <summary>
        /// Other1 and Other2 are two independent free-text fields with no link to each other.
        /// </summary>
        private QBStringType _other1;
        private QBStringType _other2;

        private ObjectType _type = new ObjectType(typeof(EstimateLineMod));
        /// <summary>
        /// Internal Constructor, should not be used by client code, use native QBFC/COM to create IEstimateLineMod
        /// </summary>
        internal EstimateLineMod(Boolean init)
        {//创建
            
            // With init false all seventeen fields stay null, which is the state FromXml fills
            // from; with init true each gets an empty wrapper, including both choice objects.
            if (!init) { return; }
            this._txnLineID = new QBIDType(true);
            this._itemRef = new QBBaseRef(true);
            this._desc = new QBStringType(true);
            this._quantity = new QBQuanType(true);
            this._unitOfMeasure = new QBStringType(true);
            this._overrideUOMSetRef = new QBBaseRef(true);
            this._orrate = new ORRate(true);
            this._classRef = new QBBaseRef(true);
            this._amount = new QBAmountType(true);
            this._taxAmount = new QBAmountType(true);
            this._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
            this._inventorySiteRef = new QBBaseRef(true);
            this._inventorySiteLocationRef = new QBBaseRef(true);
            this._salesTaxCodeRef = new QBBaseRef(true);
            this._ormarkupRatePriceLevel = new ORMarkupRatePriceLevel(true);
            this._other1 = new QBStringType(true);
            this._other2 = new QBStringType(true);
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
        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get { return _itemRef; }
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
        /// object type
        /// </summary>
        [XmlElement("ORRate")]
        public IORRate ORRate
        {
            get { return _orrate; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }
        /// <summary>
        /// C# equivalent to IQBAmountType
        /// </summary>
        [XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get { return _amount; }
        }
        /// <summary>
        /// C# equivalent to IQBAmountType
        /// </summary>
        [XmlElement("TaxAmount")]
        public IQBAmountType TaxAmount
        {
            get { return _taxAmount; }
        }
        /// <summary>
        /// C# equivalent to IQBENOptionForPriceRuleConflictType
        /// </summary>
        [XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
        {
            get { return _optionForPriceRuleConflict; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef
        {
            get { return _inventorySiteRef; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get { return _inventorySiteLocationRef; }
        }
        /// <summary>
        /// a base reference type
        /// </summary>
        [XmlElement("SalesTaxCodeRef")]
        public IQBBaseRef SalesTaxCodeRef
        {
            get { return _salesTaxCodeRef; }
        }
        /// <summary>
        /// object type
        /// </summary>
        [XmlElement("ORMarkupRatePriceLevel")]
        public IORMarkupRatePriceLevel ORMarkupRatePriceLevel
        {
            get { return _ormarkupRatePriceLevel; }
        }
        /// <summary>
        /// C# equivalent to IQBStringType
        /// </summary>
        [XmlElement("Other1")]
        public IQBStringType Other1
        {
            get { return _other1; }
        }
        /// <summary>
        /// C# equivalent to IQBStringType
        /// </summary>
        [XmlElement("Other2")]
        public IQBStringType Other2
        {
            get { return _other2; }
        }

        /// <summary>
        /// Writes the line's children into parent with no wrapper element; parent must belong to a
        /// document because elements come from parent.OwnerDocument. The block order below fixes
        /// the element order: ORRate goes between OverrideUOMSetRef and ClassRef, and
        /// ORMarkupRatePriceLevel goes between SalesTaxCodeRef and Other1.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {//paste xml to parent
            
            // A scalar is written only when its wrapper exists and IsSet is true; if ToXmlString
            // yields null the element is still appended, without text.
            if (this._txnLineID != null && this._txnLineID.IsSet())
            {
                XmlElement xttxnlineid = parent.OwnerDocument.CreateElement("TxnLineID");
                string value1 = this._txnLineID.ToXmlString();
                if (value1 != null) { xttxnlineid.InnerText = value1; }
                parent.AppendChild(xttxnlineid);
            }
            QBBaseRef itemref;
            // The reference renders into a detached element first and is appended only when that
            // produced children, so an empty ItemRef leaves no trace.
            if ((itemref = this._itemRef) != null)
            {
                XmlElement xtitemref = parent.OwnerDocument.CreateElement("ItemRef");
                itemref.ToXml(xtitemref);
                if (xtitemref.HasChildNodes) {
                    parent.AppendChild(xtitemref);
                }
            }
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
            // ORRate appends its own elements to parent at this point. Only a null check guards
            // it, so whether anything is written is left to ORRate.ToXml.
            if (this._orrate != null  )
            {
                this._orrate.ToXml(parent);
            }
            QBBaseRef classref1;
            if ((classref1 = this._classRef) != null  )
            {
                XmlElement xtclassref = parent.OwnerDocument.CreateElement("ClassRef");
                classref1.ToXml(xtclassref);
                if (xtclassref.HasChildNodes) { parent.AppendChild(xtclassref); }
            }
            // Amount and TaxAmount each map to their own element; for example, with TaxAmount set
            // and Amount unset, only a TaxAmount element is written.
            if (this._amount != null && this._amount.IsSet())
            {
                XmlElement xttotalamount = parent.OwnerDocument.CreateElement("Amount");
                string value8 = this._amount.ToXmlString();
                if (value8 != null) { xttotalamount.InnerText = value8; }
                parent.AppendChild(xttotalamount);
            }
            // TaxAmount is written independently of Amount; this class does no arithmetic between
            // the two.
            if (this._taxAmount != null && this._taxAmount.IsSet())
            {
                XmlElement xttotalamount = parent.OwnerDocument.CreateElement("TaxAmount");
                string value8 = this._taxAmount.ToXmlString();
                if (value8 != null) { xttotalamount.InnerText = value8; }
                parent.AppendChild(xttotalamount);
            }
            // The conflict option is written as the text its wrapper produces, and FromXml reads
            // the same text back with SetAsString.
            if (this._optionForPriceRuleConflict != null && this._optionForPriceRuleConflict.IsSet())
            {
                XmlElement xtoptionforpricerulecon = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
                string value9 = this._optionForPriceRuleConflict.ToXmlString();
                if (value9 != null) { xtoptionforpricerulecon.InnerText = value9; }
                parent.AppendChild(xtoptionforpricerulecon);
            }
            QBBaseRef inventorysiteref1;
            // Inventory site, site location and sales tax code references all follow the
            // detached-element rule: each is kept only if it received child nodes.
            if ((inventorysiteref1 = this._inventorySiteRef) != null)
            {
                XmlElement xtinventorysiteref = parent.OwnerDocument.CreateElement("InventorySiteRef");
                inventorysiteref1.ToXml(xtinventorysiteref);
                if (xtinventorysiteref.HasChildNodes) { parent.AppendChild(xtinventorysiteref); }
            }
            QBBaseRef inventorysitelocationr;
            if ((inventorysitelocationr=this._inventorySiteLocationRef) != null  )
            {
                XmlElement xtinventorysitelocation = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                inventorysitelocationr.ToXml(xtinventorysitelocation);
                if (xtinventorysitelocation.HasChildNodes) {
                    parent.AppendChild(xtinventorysitelocation);
                }
            }
            QBBaseRef salestaxcoderef1;
            if ((salestaxcoderef1=this._salesTaxCodeRef) != null  )
            {
                XmlElement xtsalestaxcoderef = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                salestaxcoderef1.ToXml(xtsalestaxcoderef);
                if (xtsalestaxcoderef.HasChildNodes) { parent.AppendChild(xtsalestaxcoderef); }
            }
            // Like ORRate, this choice object writes its elements directly into parent, here after
            // SalesTaxCodeRef and before Other1.
            if (this._ormarkupRatePriceLevel != null  )
            {
                this._ormarkupRatePriceLevel.ToXml(parent);
            }
            // Other1 and Other2 close the line and follow the present-and-set rule; unset text
            // fields produce no elements.
            if (this._other1 != null && this._other1.IsSet())
            {
                XmlElement xttxnlineid1 = parent.OwnerDocument.CreateElement("Other1");
                string value10 = this._other1.ToXmlString();
                if (value10 != null) { xttxnlineid1.InnerText = value10; }
                parent.AppendChild(xttxnlineid1);
            }
            if (this._other2 != null && this._other2.IsSet()) {
                XmlElement tttxnlineid1 = parent.OwnerDocument.CreateElement("Other2");
                 string value11 = this._other2.ToXmlString();
                if (value11 != null) { tttxnlineid1.InnerText = value11; }
                parent.AppendChild(tttxnlineid1);
            }
        }
        /// <summary>
        /// Builds a line from node by element name, so child order in node does not matter, and for
        /// each name only the first match is read. The choice objects get the whole node because
        /// their elements sit beside the other fields.
        /// </summary>
        internal static EstimateLineMod FromXml(XmlNode node)
        {
            EstimateLineMod newObj = new EstimateLineMod(false);
            XmlElement xtnlineid = node["TxnLineID"];
            XmlNode txnlineid1 = xtnlineid;
            if (xtnlineid != null)
            {
                newObj._txnLineID = new QBIDType(false);
                newObj._txnLineID.SetAsString(txnlineid1.InnerText);
            }
            XmlElement xitemref = node["ItemRef"];
            XmlNode itemref1 = xitemref;
            if (xitemref != null)
            {
                
                // QBBaseRef.FromXml receives the whole ItemRef element and parses its inner
                // content itself; the other references are read the same way.
                newObj._itemRef = QBBaseRef .FromXml(itemref1);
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
            // ORRate.FromXml is given the line node itself, not a child element, and its result is
            // assigned even when no rate element exists, so whether _orrate ends up null depends
            // on that method.
            newObj._orrate = Zenlenix.QbfcNet.QbfcNet13.ORRate.FromXml(node);
            XmlElement xclassref = node["ClassRef"];
            XmlNode classref1 = xclassref;
            if (xclassref != null)
            {
                
                newObj._classRef = QBBaseRef .FromXml(classref1);
            }
            // Only an Amount element present under node creates the wrapper; otherwise the field
            // stays null and ToXml skips it.
            XmlElement xtotalamount = node["Amount"];
            XmlNode totalamount1 = xtotalamount;
            if (xtotalamount != null)
            {
                newObj._amount = new QBAmountType(false);
                newObj._amount.SetAsString(totalamount1.InnerText);
            }
            // TaxAmount is looked up separately, so a node holding only TaxAmount fills _taxAmount
            // and leaves _amount null.
            XmlElement xtotalamount1 = node["TaxAmount"];
            XmlNode totalamount2 = xtotalamount1;
            if (xtotalamount1 != null)
            {
                newObj._taxAmount = new QBAmountType(false);
                newObj._taxAmount.SetAsString(totalamount2.InnerText);
            }
            XmlElement xoptionforpricerulecon = node["OptionForPriceRuleConflict"];
            XmlNode optionforpricerulecon1 = xoptionforpricerulecon;
            if (xoptionforpricerulecon != null)
            {
                // The element text is passed to SetAsString as is; how an unknown option string is
                // handled is left to the wrapper type.
                newObj._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
                newObj._optionForPriceRuleConflict.SetAsString(optionforpricerulecon1.InnerText);
            }
            XmlElement xinventorysiteref = node["InventorySiteRef"];
            XmlNode inventorysiteref1 = xinventorysiteref;
            if (xinventorysiteref != null)
            {
               
                newObj._inventorySiteRef = QBBaseRef.FromXml(inventorysiteref1);
            }
            XmlElement xinventorysitelocation = node["InventorySiteLocationRef"];
            XmlNode inventorysitelocation1 = xinventorysitelocation;
            if (xinventorysitelocation != null)
            {
               
                newObj._inventorySiteLocationRef = QBBaseRef.FromXml(inventorysitelocation1);
            }
            XmlElement xsalestaxcoderef = node["SalesTaxCodeRef"];
            XmlNode salestaxcoderef1 = xsalestaxcoderef;
            if (xsalestaxcoderef != null)
            {
                
                newObj._salesTaxCodeRef = QBBaseRef .FromXml(salestaxcoderef1);
            }
            // Read from the whole line node like ORRate and assigned unconditionally, so the
            // returned value, null or not, becomes the field.
            newObj._ormarkupRatePriceLevel = Ability.QbfcNet.QbfcNet13.ORMarkupRatePriceLevel.FromXml(node);
            // An Other1 element that exists but is empty still creates the wrapper and passes an
            // empty string to SetAsString.
            XmlElement xttxnlineid1 = node["Other1"];
            XmlNode ttxnlineid2 = xttxnlineid1;
            if (xttxnlineid1 != null)
            {
                newObj._other1 = new QBStringType(false);
                newObj._other1.SetAsString(ttxnlineid2.InnerText);
            }
            XmlElement tttxnlineid1 = node["Other2"];
            XmlNode tttxnlineid2 = tttxnlineid1;
            if (tttxnlineid1 != null)
            {
                newObj._other2 = new QBStringType(false);
                newObj._other2.SetAsString(tttxnlineid2.InnerText);
            }
        // Fields whose elements were missing remain null, so a later ToXml writes back only what
        // was read, plus whatever the choice objects produce.
        return newObj;
        }
    }
}
