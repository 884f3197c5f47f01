/*
 * Holds the values of a charge modify message and converts them to and from XML. Each value sits
 * in a wrapper object that records whether it has been set. The constructor either allocates every
 * wrapper so a caller can fill values through the read-only getters, or leaves every field null so
 * that FromXml can create only the ones found in its input. ToXml then walks the fields in a fixed
 * order, which sets the order of the output elements. Scalar values are written only when present
 * and set, and references only when their own serialization produced content.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class ChargeMod : IChargeMod, IQBBase
    {
        /// <summary>
        /// Absence takes two forms here: a null field on an instance built by FromXml, or an unset
        /// wrapper on an instance built with init true. ToXml skips both for scalar fields, so
        /// either kind of instance serializes only what it actually holds.
        /// </summary>
        private QBIDType _txnID;
        private QBStringType _editSequence;
        private QBBaseRef _customerRef;
        private QBDateType _txnDate;
        private QBStringType _refNumber;
        private QBBaseRef _itemRef;
        private QBBaseRef _inventorySiteRef;
        private QBBaseRef _inventorySiteLocationRef;
        private QBQuanType _quantity;
        private QBStringType _unitOfMeasure;
        private QBBaseRef _overrideUOMSetRef;
        private QBPriceType _rate;
        private QBENOptionForPriceRuleConflictType _optionForPriceRuleConflict;
        private QBAmountType _amount;
        private QBStringType _desc;
        private QBBaseRef _araccountRef;
        private QBBaseRef _classRef;
        private QBDateType _billedDate;
        private QBDateType _dueDate;
        private QBBaseRef _overrideItemAccountRef;
        /// <summary>
        /// Unlike every other field, this holds a list of strings, and ToXml turns it into one
        /// element per entry rather than a single element.
        /// </summary>
        private BSTRList _includeRetElementList;
        /// <summary>
        /// Built for every instance whatever init is, so Type never returns null even on an
        /// instance from FromXml.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ChargeMod));

        /// <summary>
        /// With init true, every wrapper and the list start out allocated but unset, because the
        /// getters below have no setters and a caller can only fill values through the objects they
        /// return. With init false, every field stays null, and any getter on such an instance
        /// returns null until FromXml assigns it.
        /// </summary>
        internal ChargeMod(bool init)
        {
            if (init)
            {
                this._txnID = new QBIDType(true);
                this._editSequence = new QBStringType(true);
                this._customerRef = new QBBaseRef(true);
                this._txnDate = new QBDateType(true);
                this._refNumber = new QBStringType(true);
                this._itemRef = new QBBaseRef(true);
                this._inventorySiteRef = new QBBaseRef(true);
                this._inventorySiteLocationRef = new QBBaseRef(true);
                this._quantity = new QBQuanType(true);
                this._unitOfMeasure = new QBStringType(true);
                this._overrideUOMSetRef = new QBBaseRef(true);
                this._rate = new QBPriceType(true);
                this._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(true);
                this._amount = new QBAmountType(true);
                this._desc = new QBStringType(true);
                this._araccountRef = new QBBaseRef(true);
                this._classRef = new QBBaseRef(true);
                this._billedDate = new QBDateType(true);
                this._dueDate = new QBDateType(true);
                this._overrideItemAccountRef = new QBBaseRef(true);
                this._includeRetElementList = new BSTRList(true);
            }
        }

        /// <summary>
        /// Returns the single ObjectType created with the instance.
        /// </summary>
        public IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Each getter returns the field's own wrapper object, so a value set through it is the one
        /// ToXml later writes; on an instance from FromXml it is null unless the element was
        /// present.
        /// </summary>
        [XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get
            {
                return this._txnID;
            }
        }

        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }

        [XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef
        {
            get
            {
                return this._customerRef;
            }
        }

        [XmlElement("TxnDate")]
        public IQBDateType TxnDate
        {
            get
            {
                return this._txnDate;
            }
        }

        [XmlElement("RefNumber")]
        public IQBStringType RefNumber
        {
            get
            {
                return this._refNumber;
            }
        }

        [XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get
            {
                return this._itemRef;
            }
        }


        /// <summary>
        /// Like the other reference getters, this returns a QBBaseRef that ToXml serializes through
        /// its own ToXml rather than as a plain string.
        /// </summary>
        [XmlElement("InventorySiteRef")]
        public IQBBaseRef InventorySiteRef
        {
            get
            {
                return this._inventorySiteRef;
            }
        }

        [XmlElement("InventorySiteLocationRef")]
        public IQBBaseRef InventorySiteLocationRef
        {
            get
            {
                return this._inventorySiteLocationRef;
            }
        }

        /// <summary>
        /// The numeric, price, amount, date and enum getters all hand back wrappers whose text form
        /// comes from ToXmlString when serialized and is parsed by SetAsString when read.
        /// </summary>
        [XmlElement("Quantity")]
        public IQBQuanType Quantity
        {
            get
            {
                return this._quantity;
            }
        }

        [XmlElement("UnitOfMeasure")]
        public IQBStringType UnitOfMeasure
        {
            get
            {
                return this._unitOfMeasure;
            }
        }

        [XmlElement("OverrideUOMSetRef")]
        public IQBBaseRef OverrideUOMSetRef
        {
            get
            {
                return this._overrideUOMSetRef;
            }
        }

        [XmlElement("Rate")]
        public IQBPriceType Rate
        {
            get
            {
                return this._rate;
            }
        }

        [XmlElement("OptionForPriceRuleConflict")]
        public IQBENOptionForPriceRuleConflictType OptionForPriceRuleConflict
        {
            get
            {
                return this._optionForPriceRuleConflict;
            }
        }

        [XmlElement("Amount")]
        public IQBAmountType Amount
        {
            get
            {
                return this._amount;
            }
        }

        [XmlElement("Desc")]
        public IQBStringType Desc
        {
            get
            {
                return this._desc;
            }
        }

        [XmlElement("ARAccountRef")]
        public IQBBaseRef ARAccountRef
        {
            get
            {
                return this._araccountRef;
            }
        }

        [XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get
            {
                return this._classRef;
            }
        }

        [XmlElement("BilledDate")]
        public IQBDateType BilledDate
        {
            get
            {
                return this._billedDate;
            }
        }

        [XmlElement("DueDate")]
        public IQBDateType DueDate
        {
            get
            {
                return this._dueDate;
            }
        }

        [XmlElement("OverrideItemAccountRef")]
        public IQBBaseRef OverrideItemAccountRef
        {
            get
            {
                return this._overrideItemAccountRef;
            }
        }

        /// <summary>
        /// Exposes the list itself, so adding strings to it directly changes how many
        /// IncludeRetElement elements ToXml produces.
        /// </summary>
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return this._includeRetElementList;
            }
        }

        /// <summary>
        /// Appends this object's elements in a fixed order. Nodes are created through
        /// parent.OwnerDocument, so parent must be a node inside an XmlDocument, not the document
        /// itself, whose OwnerDocument is null.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A field left null by FromXml is skipped.
            if (this._txnID != null && this._txnID.IsSet())
            {
                // The element is appended even when ToXmlString returns null, because AppendChild
                // sits outside that check; a set value with null text yields an empty TxnID
                // element.
                XmlElement newChild = parent.OwnerDocument.CreateElement("TxnID");
                string str = this._txnID.ToXmlString();
                if (str != null)
                {
                    newChild.InnerText = str;
                }
                parent.AppendChild(newChild);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement element2 = parent.OwnerDocument.CreateElement("EditSequence");
                string str2 = this._editSequence.ToXmlString();
                if (str2 != null)
                {
                    element2.InnerText = str2;
                }
                parent.AppendChild(element2);
            }
            // Reference fields have no IsSet check; the nested ToXml fills a detached element, and
            // it is attached only if it gained children. A CustomerRef allocated with init true
            // but never filled therefore writes nothing.
            if (this._customerRef != null)
            {
                XmlElement element3 = parent.OwnerDocument.CreateElement("CustomerRef");
                this._customerRef.ToXml(element3);
                if (element3.HasChildNodes)
                {
                    parent.AppendChild(element3);
                }
            }
            // Dates follow the scalar pattern, so the element text is whatever format
            // QBDateType.ToXmlString produces for the stored value.
            if (this._txnDate != null && this._txnDate.IsSet())
            {
                XmlElement element4 = parent.OwnerDocument.CreateElement("TxnDate");
                string str3 = this._txnDate.ToXmlString();
                if (str3 != null)
                {
                    element4.InnerText = str3;
                }
                parent.AppendChild(element4);
            }
            if (this._refNumber != null && this._refNumber.IsSet())
            {
                XmlElement element5 = parent.OwnerDocument.CreateElement("RefNumber");
                string str4 = this._refNumber.ToXmlString();
                if (str4 != null)
                {
                    element5.InnerText = str4;
                }
                parent.AppendChild(element5);
            }
            // The same detached-element test applies to every reference field: an empty ItemRef,
            // InventorySiteRef or InventorySiteLocationRef produces no element at all.
            if (this._itemRef != null)
            {
                XmlElement element6 = parent.OwnerDocument.CreateElement("ItemRef");
                this._itemRef.ToXml(element6);
                if (element6.HasChildNodes)
                {
                    parent.AppendChild(element6);
                }
            }
            if (this._inventorySiteRef != null)
            {
                XmlElement element7 = parent.OwnerDocument.CreateElement("InventorySiteRef");
                this._inventorySiteRef.ToXml(element7);
                if (element7.HasChildNodes)
                {
                    parent.AppendChild(element7);
                }
            }
            if (this._inventorySiteLocationRef != null)
            {
                XmlElement element8 = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
                this._inventorySiteLocationRef.ToXml(element8);
                if (element8.HasChildNodes)
                {
                    parent.AppendChild(element8);
                }
            }
            // For example, a quantity that has been set yields a Quantity element whose text is
            // QBQuanType.ToXmlString, while an unset or null quantity adds no element.
            if (this._quantity != null && this._quantity.IsSet())
            {
                XmlElement element9 = parent.OwnerDocument.CreateElement("Quantity");
                string str5 = this._quantity.ToXmlString();
                if (str5 != null)
                {
                    element9.InnerText = str5;
                }
                parent.AppendChild(element9);
            }
            if (this._unitOfMeasure != null && this._unitOfMeasure.IsSet())
            {
                XmlElement element10 = parent.OwnerDocument.CreateElement("UnitOfMeasure");
                string str6 = this._unitOfMeasure.ToXmlString();
                if (str6 != null)
                {
                    element10.InnerText = str6;
                }
                parent.AppendChild(element10);
            }
            if (this._overrideUOMSetRef != null)
            {
                XmlElement element11 = parent.OwnerDocument.CreateElement("OverrideUOMSetRef");
                this._overrideUOMSetRef.ToXml(element11);
                if (element11.HasChildNodes)
                {
                    parent.AppendChild(element11);
                }
            }
            // Rate, Amount and OptionForPriceRuleConflict are each written independently; nothing
            // here stops both Rate and Amount from being emitted when both are set.
            if (this._rate != null && this._rate.IsSet())
            {
                XmlElement element12 = parent.OwnerDocument.CreateElement("Rate");
                string str7 = this._rate.ToXmlString();
                if (str7 != null)
                {
                    element12.InnerText = str7;
                }
                parent.AppendChild(element12);
            }
            if (this._optionForPriceRuleConflict != null && this._optionForPriceRuleConflict.IsSet())
            {
                XmlElement element13 = parent.OwnerDocument.CreateElement("OptionForPriceRuleConflict");
                string str8 = this._optionForPriceRuleConflict.ToXmlString();
                if (str8 != null)
                {
                    element13.InnerText = str8;
                }
                parent.AppendChild(element13);
            }
            if (this._amount != null && this._amount.IsSet())
            {
                XmlElement element14 = parent.OwnerDocument.CreateElement("Amount");
                string str9 = this._amount.ToXmlString();
                if (str9 != null)
                {
                    element14.InnerText = str9;
                }
                parent.AppendChild(element14);
            }
            if (this._desc != null && this._desc.IsSet())
            {
                XmlElement element15 = parent.OwnerDocument.CreateElement("Desc");
                string str10 = this._desc.ToXmlString();
                if (str10 != null)
                {
                    element15.InnerText = str10;
                }
                parent.AppendChild(element15);
            }
            // ARAccountRef and ClassRef come after Desc in the output because of the order of
            // these checks, whatever order the input XML had.
            if (this._araccountRef != null)
            {
                XmlElement element16 = parent.OwnerDocument.CreateElement("ARAccountRef");
                this._araccountRef.ToXml(element16);
                if (element16.HasChildNodes)
                {
                    parent.AppendChild(element16);
                }
            }
            if (this._classRef != null)
            {
                XmlElement element17 = parent.OwnerDocument.CreateElement("ClassRef");
                this._classRef.ToXml(element17);
                if (element17.HasChildNodes)
                {
                    parent.AppendChild(element17);
                }
            }
            if (this._billedDate != null && this._billedDate.IsSet())
            {
                XmlElement element18 = parent.OwnerDocument.CreateElement("BilledDate");
                string str11 = this._billedDate.ToXmlString();
                if (str11 != null)
                {
                    element18.InnerText = str11;
                }
                parent.AppendChild(element18);
            }
            if (this._dueDate != null && this._dueDate.IsSet())
            {
                XmlElement element19 = parent.OwnerDocument.CreateElement("DueDate");
                string str12 = this._dueDate.ToXmlString();
                if (str12 != null)
                {
                    element19.InnerText = str12;
                }
                parent.AppendChild(element19);
            }
            // OverrideItemAccountRef is the last single-valued field written, so the repeated
            // IncludeRetElement entries always come after it.
            if (this._overrideItemAccountRef != null)
            {
                XmlElement element20 = parent.OwnerDocument.CreateElement("OverrideItemAccountRef");
                this._overrideItemAccountRef.ToXml(element20);
                if (element20.HasChildNodes)
                {
                    parent.AppendChild(element20);
                }
            }
            if (this._includeRetElementList != null)
            {
                // Entries are written in list order, one element each, with the string as a text
                // node; an empty list adds nothing.
                foreach (string str13 in this._includeRetElementList)
                {
                    XmlElement newChild = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.ParentNode.AppendChild(newChild);
                    newChild.AppendChild(parent.OwnerDocument.CreateTextNode(str13.ToString()));
                }
            }
        }

        /// <summary>
        /// Starts from an instance whose fields are all null and fills only those with a matching
        /// child element. The indexer node[name] returns the first child element with that name, so
        /// a repeated element beyond the first is ignored. An element that is absent leaves its
        /// field null, and ToXml then skips it.
        /// </summary>
        internal static ChargeMod FromXml(XmlNode node)
        {
            ChargeMod mod = new ChargeMod(false);
            XmlNode item = node["TxnID"];
            if (item != null)
            {
                mod._txnID = new QBIDType(false);
                // The raw InnerText is passed to SetAsString unchanged, and any parsing or
                // validation of the text happens inside the wrapper type.
                mod._txnID.SetAsString(item.InnerText);
            }
            XmlNode node3 = node["EditSequence"];
            if (node3 != null)
            {
                mod._editSequence = new QBStringType(false);
                mod._editSequence.SetAsString(node3.InnerText);
            }
            XmlNode node5 = node["CustomerRef"];
            if (node5 != null)
            {
                // References are rebuilt by QBBaseRef.FromXml from the whole element, including
                // its nested children.
                mod._customerRef = QBBaseRef.FromXml(node5);
            }
            XmlNode node7 = node["TxnDate"];
            if (node7 != null)
            {
                mod._txnDate = new QBDateType(false);
                mod._txnDate.SetAsString(node7.InnerText);
            }
            XmlNode node9 = node["RefNumber"];
            if (node9 != null)
            {
                mod._refNumber = new QBStringType(false);
                mod._refNumber.SetAsString(node9.InnerText);
            }
            XmlNode node11 = node["ItemRef"];
            if (node11 != null)
            {
                mod._itemRef = QBBaseRef.FromXml(node11);
            }
            XmlNode node13 = node["InventorySiteRef"];
            if (node13 != null)
            {
                mod._inventorySiteRef = QBBaseRef.FromXml(node13);
            }
            XmlNode node15 = node["InventorySiteLocationRef"];
            if (node15 != null)
            {
                mod._inventorySiteLocationRef = QBBaseRef.FromXml(node15);
            }
            // Each scalar element, including an empty one, creates a new wrapper, so an empty
            // Quantity element still produces a non-null field.
            XmlNode node17 = node["Quantity"];
            if (node17 != null)
            {
                mod._quantity = new QBQuanType(false);
                mod._quantity.SetAsString(node17.InnerText);
            }
            XmlNode node19 = node["UnitOfMeasure"];
            if (node19 != null)
            {
                mod._unitOfMeasure = new QBStringType(false);
                mod._unitOfMeasure.SetAsString(node19.InnerText);
            }
            XmlNode node21 = node["OverrideUOMSetRef"];
            if (node21 != null)
            {
                mod._overrideUOMSetRef = QBBaseRef.FromXml(node21);
            }
            XmlNode node23 = node["Rate"];
            if (node23 != null)
            {
                mod._rate = new QBPriceType(false);
                mod._rate.SetAsString(node23.InnerText);
            }
            XmlNode node25 = node["OptionForPriceRuleConflict"];
            if (node25 != null)
            {
                mod._optionForPriceRuleConflict = new QBENOptionForPriceRuleConflictType(false);
                mod._optionForPriceRuleConflict.SetAsString(node25.InnerText);
            }
            XmlNode node27 = node["Amount"];
            if (node27 != null)
            {
                mod._amount = new QBAmountType(false);
                mod._amount.SetAsString(node27.InnerText);
            }
            XmlNode node29 = node["Desc"];
            if (node29 != null)
            {
                mod._desc = new QBStringType(false);
                mod._desc.SetAsString(node29.InnerText);
            }
            XmlNode node31 = node["ARAccountRef"];
            if (node31 != null)
            {
                mod._araccountRef = QBBaseRef.FromXml(node31);
            }
            XmlNode node33 = node["ClassRef"];
            if (node33 != null)
            {
                mod._classRef = QBBaseRef.FromXml(node33);
            }
            XmlNode node35 = node["BilledDate"];
            if (node35 != null)
            {
                mod._billedDate = new QBDateType(false);
                mod._billedDate.SetAsString(node35.InnerText);
            }
            XmlNode node37 = node["DueDate"];
            if (node37 != null)
            {
                mod._dueDate = new QBDateType(false);
                mod._dueDate.SetAsString(node37.InnerText);
            }
            XmlNode node39 = node["OverrideItemAccountRef"];
            if (node39 != null)
            {
                mod._overrideItemAccountRef = QBBaseRef.FromXml(node39);
            }
            // SelectNodes with a bare name matches only direct children named IncludeRetElement,
            // so elements nested further down are not collected.
            XmlNodeList list = node.SelectNodes("IncludeRetElement");
            if ((list != null) && (list.Count > 0))
            {
                // The list is created only when at least one entry exists; with no entries it
                // stays null rather than empty.
                mod._includeRetElementList = new BSTRList(false);
                foreach (XmlNode node41 in list)
                {
                    mod._includeRetElementList.Add(node41.InnerText);
                }
            }
            // Returns the new instance; fields for absent elements are null, so callers of the
            // getters must allow for null.
            return mod;
        }
    }
}
