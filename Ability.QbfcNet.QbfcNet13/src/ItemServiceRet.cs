/*
 * Maps one service-item record to and from XML, with one typed wrapper per child element. The
 * constructor either fills every field with an empty wrapper or leaves them all null. FromXml
 * builds from the null state and creates only the fields whose elements it finds. ToXml writes
 * back only the non-null fields that carry content, always in the same fixed order. Reference
 * fields are nested under their own wrapper element. The ORSalesPurchase choice is written
 * straight into the parent, and DataExtRet entries become repeated sibling elements.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemServiceRet : IItemServiceRet, Ability.QbfcNet.QbfcNet13.IQBBase
    {
        private Ability.QbfcNet.QbfcNet13.ObjectType _type = new Ability.QbfcNet.QbfcNet13.ObjectType(typeof(Ability.QbfcNet.QbfcNet13.ItemServiceRet));

        /// <summary>
        /// With init true, every field gets a fresh wrapper, so callers can write through the
        /// properties without null checks. With init false, every field stays null. FromXml relies
        /// on that null state so that an element absent from the input stays absent when the object
        /// is written back.
        /// </summary>
        internal ItemServiceRet(bool init)
        {
            // The early return leaves all the fields null. ToXml null-checks each field, so it
            // writes nothing for them.
            if (!(init))
            {
                return;
            }
            // The field order here matches the order that ToXml writes and FromXml reads.
            this._listID = new Ability.QbfcNet.QbfcNet13.QBIDType(true);
            this._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
            this._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(true);
            this._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
            this._name = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
            this._fullName = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
            this._barCodeValue = new Ability.QbfcNet.QbfcNet13.QBStringType(true);
            this._isActive = new Ability.QbfcNet.QbfcNet13.QBBoolType(true);
            this._classRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            this._parentRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            this._sublevel = new Ability.QbfcNet.QbfcNet13.QBIntType(true);
            this._unitOfMeasureSetRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            this._isTaxIncluded = new Ability.QbfcNet.QbfcNet13.QBBoolType(true);
            this._salesTaxCodeRef = new Ability.QbfcNet.QbfcNet13.QBBaseRef(true);
            this._orsalesPurchase = new Ability.QbfcNet.QbfcNet13.ORSalesPurchase(true);
            this._externalGUID = new Ability.QbfcNet.QbfcNet13.QBGUIDType(true);
            this._dataExtRetList = new Ability.QbfcNet.QbfcNet13.DataExtRetList(true);
        }

        /// <summary>
        /// Returns the ObjectType that was built once from this class's own runtime type when the
        /// instance was created.
        /// </summary>
        public Ability.QbfcNet.QbfcNet13.IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Each property has only a getter and returns the live wrapper object itself. Setting a
        /// value through the returned interface changes what ToXml later writes. Each getter
        /// returns null for any field that FromXml did not find.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public Ability.QbfcNet.QbfcNet13.IQBIDType ListID
        {
            get
            {
                return this._listID;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBIDType _listID;

        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeCreated
        {
            get
            {
                return this._timeCreated;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeCreated;

        [System.Xml.Serialization.XmlElement("TimeModified")]
        public Ability.QbfcNet.QbfcNet13.IQBDateTimeType TimeModified
        {
            get
            {
                return this._timeModified;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBDateTimeType _timeModified;

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType EditSequence
        {
            get
            {
                return this._editSequence;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBStringType _editSequence;

        [System.Xml.Serialization.XmlElement("Name")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType Name
        {
            get
            {
                return this._name;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBStringType _name;

        [System.Xml.Serialization.XmlElement("FullName")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType FullName
        {
            get
            {
                return this._fullName;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBStringType _fullName;

        [System.Xml.Serialization.XmlElement("BarCodeValue")]
        public Ability.QbfcNet.QbfcNet13.IQBStringType BarCodeValue
        {
            get
            {
                return this._barCodeValue;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBStringType _barCodeValue;

        [System.Xml.Serialization.XmlElement("IsActive")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsActive
        {
            get
            {
                return this._isActive;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBoolType _isActive;

        [System.Xml.Serialization.XmlElement("ClassRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef ClassRef
        {
            get
            {
                return this._classRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _classRef;

        [System.Xml.Serialization.XmlElement("ParentRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef ParentRef
        {
            get
            {
                return this._parentRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _parentRef;

        [System.Xml.Serialization.XmlElement("Sublevel")]
        public Ability.QbfcNet.QbfcNet13.IQBIntType Sublevel
        {
            get
            {
                return this._sublevel;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBIntType _sublevel;

        [System.Xml.Serialization.XmlElement("UnitOfMeasureSetRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef UnitOfMeasureSetRef
        {
            get
            {
                return this._unitOfMeasureSetRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _unitOfMeasureSetRef;

        [System.Xml.Serialization.XmlElement("IsTaxIncluded")]
        public Ability.QbfcNet.QbfcNet13.IQBBoolType IsTaxIncluded
        {
            get
            {
                return this._isTaxIncluded;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBoolType _isTaxIncluded;

        [System.Xml.Serialization.XmlElement("SalesTaxCodeRef")]
        public Ability.QbfcNet.QbfcNet13.IQBBaseRef SalesTaxCodeRef
        {
            get
            {
                return this._salesTaxCodeRef;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBBaseRef _salesTaxCodeRef;

        /// <summary>
        /// Unlike the reference fields, this value gets no element of its own in ToXml. Its ToXml
        /// and FromXml work directly on this record's node, so its elements sit alongside Name,
        /// ListID and the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORSalesPurchase")]
        public Ability.QbfcNet.QbfcNet13.IORSalesPurchase ORSalesPurchase
        {
            get
            {
                return this._orsalesPurchase;
            }
        }
        private Ability.QbfcNet.QbfcNet13.ORSalesPurchase _orsalesPurchase;

        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public Ability.QbfcNet.QbfcNet13.IQBGUIDType ExternalGUID
        {
            get
            {
                return this._externalGUID;
            }
        }
        private Ability.QbfcNet.QbfcNet13.QBGUIDType _externalGUID;

        /// <summary>
        /// The property holds a list, but the element name is singular. The name matches the
        /// repeated DataExtRet child elements that FromXml collects and ToXml emits.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public Ability.QbfcNet.QbfcNet13.IDataExtRetList DataExtRetList
        {
            get
            {
                return this._dataExtRetList;
            }
        }
        private Ability.QbfcNet.QbfcNet13.DataExtRetList _dataExtRetList;

        /// <summary>
        /// Appends child elements to parent in the field order. parent must belong to a document,
        /// because every element is created through parent.OwnerDocument, which is null when parent
        /// is an XmlDocument itself. Scalars, references, the OR choice and the DataExtRet list
        /// each use a different rule for when an element is emitted.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A scalar is written only when its wrapper exists and reports IsSet. A wrapper left
            // null by FromXml, or one never given a value, produces no element.
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement listID = parent.OwnerDocument.CreateElement("ListID");
                string listIDVal = this._listID.ToXmlString();
                // A null string from ToXmlString still yields an element, just an empty one,
                // because the append follows regardless.
                if (listIDVal != null)
                    listID.InnerText = listIDVal;
                parent.AppendChild(listID);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement timeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                string timeCreatedVal = this._timeCreated.ToXmlString();
                if (timeCreatedVal != null)
                    timeCreated.InnerText = timeCreatedVal;
                parent.AppendChild(timeCreated);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement timeModified = parent.OwnerDocument.CreateElement("TimeModified");
                string timeModifiedVal = this._timeModified.ToXmlString();
                if (timeModifiedVal != null)
                    timeModified.InnerText = timeModifiedVal;
                parent.AppendChild(timeModified);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement editSequence = parent.OwnerDocument.CreateElement("EditSequence");
                string editSequenceVal = this._editSequence.ToXmlString();
                if (editSequenceVal != null)
                    editSequence.InnerText = editSequenceVal;
                parent.AppendChild(editSequence);
            }
            if (this._name != null && this._name.IsSet())
            {
                XmlElement name = parent.OwnerDocument.CreateElement("Name");
                string nameVal = this._name.ToXmlString();
                if (nameVal != null)
                    name.InnerText = nameVal;
                parent.AppendChild(name);
            }
            if (this._fullName != null && this._fullName.IsSet())
            {
                XmlElement fullName = parent.OwnerDocument.CreateElement("FullName");
                string fullNameVal = this._fullName.ToXmlString();
                if (fullNameVal != null)
                    fullName.InnerText = fullNameVal;
                parent.AppendChild(fullName);
            }
            if (this._barCodeValue != null && this._barCodeValue.IsSet())
            {
                XmlElement barCodeValue = parent.OwnerDocument.CreateElement("BarCodeValue");
                string barCodeValueVal = this._barCodeValue.ToXmlString();
                if (barCodeValueVal != null)
                    barCodeValue.InnerText = barCodeValueVal;
                parent.AppendChild(barCodeValue);
            }
            if (this._isActive != null && this._isActive.IsSet())
            {
                XmlElement isActive = parent.OwnerDocument.CreateElement("IsActive");
                string isActiveVal = this._isActive.ToXmlString();
                if (isActiveVal != null)
                    isActive.InnerText = isActiveVal;
                parent.AppendChild(isActive);
            }
            // The field is copied to a local and a ClassRef element is built. The ref then writes
            // its own children into that element.
            Ability.QbfcNet.QbfcNet13.QBBaseRef classRef = this._classRef;
            if (classRef != null)
            {
                XmlElement classRefEl = parent.OwnerDocument.CreateElement("ClassRef");
                classRef.ToXml(classRefEl);
                // The element is attached only when the ref wrote at least one child. For example,
                // a ref with nothing set produces no empty ClassRef element in the output.
                if (classRefEl.HasChildNodes)
                {
                    parent.AppendChild(classRefEl);
                }
            }
            Ability.QbfcNet.QbfcNet13.QBBaseRef parentRef = this._parentRef;
            if (parentRef != null)
            {
                XmlElement parentRefEl = parent.OwnerDocument.CreateElement("ParentRef");
                parentRef.ToXml(parentRefEl);
                if (parentRefEl.HasChildNodes)
                {
                    parent.AppendChild(parentRefEl);
                }
            }
            if (this._sublevel != null && this._sublevel.IsSet())
            {
                XmlElement sublevel = parent.OwnerDocument.CreateElement("Sublevel");
                string sublevelVal = this._sublevel.ToXmlString();
                if (sublevelVal != null)
                    sublevel.InnerText = sublevelVal;
                parent.AppendChild(sublevel);
            }
            Ability.QbfcNet.QbfcNet13.QBBaseRef unitOfMeasureSetRef = this._unitOfMeasureSetRef;
            if (unitOfMeasureSetRef != null)
            {
                XmlElement unitOfMeasureSetRefEl = parent.OwnerDocument.CreateElement("UnitOfMeasureSetRef");
                unitOfMeasureSetRef.ToXml(unitOfMeasureSetRefEl);
                if (unitOfMeasureSetRefEl.HasChildNodes)
                {
                    parent.AppendChild(unitOfMeasureSetRefEl);
                }
            }
            if (this._isTaxIncluded != null && this._isTaxIncluded.IsSet())
            {
                XmlElement isTaxIncluded = parent.OwnerDocument.CreateElement("IsTaxIncluded");
                string isTaxIncludedVal = this._isTaxIncluded.ToXmlString();
                if (isTaxIncludedVal != null)
                    isTaxIncluded.InnerText = isTaxIncludedVal;
                parent.AppendChild(isTaxIncluded);
            }
            Ability.QbfcNet.QbfcNet13.QBBaseRef salesTaxCodeRef = this._salesTaxCodeRef;
            if (salesTaxCodeRef != null)
            {
                XmlElement salesTaxCodeRefEl = parent.OwnerDocument.CreateElement("SalesTaxCodeRef");
                salesTaxCodeRef.ToXml(salesTaxCodeRefEl);
                if (salesTaxCodeRefEl.HasChildNodes)
                {
                    parent.AppendChild(salesTaxCodeRefEl);
                }
            }
            // This step passes the parent itself rather than a new wrapper element, so the OR type
            // decides which sibling elements appear at this point in the sequence.
            Ability.QbfcNet.QbfcNet13.ORSalesPurchase orsalesPurchase = this._orsalesPurchase;
            if (orsalesPurchase != null)
            {
                orsalesPurchase.ToXml(parent);
            }
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                XmlElement externalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                string externalGUIDVal = this._externalGUID.ToXmlString();
                if (externalGUIDVal != null)
                    externalGUID.InnerText = externalGUIDVal;
                parent.AppendChild(externalGUID);
            }
            Ability.QbfcNet.QbfcNet13.DataExtRetList dataExtRetList = this._dataExtRetList;
            if (dataExtRetList != null)
            {
                // Each list entry becomes its own DataExtRet element in list order. Unlike the
                // refs, an entry is appended even if it writes no children.
                foreach (Ability.QbfcNet.QbfcNet13.DataExtRet item in dataExtRetList)
                {
                    XmlElement dataExtRetEl = parent.OwnerDocument.CreateElement("DataExtRet");
                    // The element is attached to parent before the item fills it, so the item
                    // writes into a node that is already in the tree.
                    parent.AppendChild(dataExtRetEl);
                    item.ToXml(dataExtRetEl);
                }
            }
        }

        /// <summary>
        /// Builds the record from an element whose children are named as in ToXml. Each node["X"]
        /// lookup returns only the first direct child element with that name. Missing elements
        /// leave their fields null, and a repeated scalar element contributes only its first
        /// occurrence.
        /// </summary>
        internal static ItemServiceRet FromXml(XmlNode node)
        {
            // The object starts with no fields set, so only the elements found below get wrappers.
            Ability.QbfcNet.QbfcNet13.ItemServiceRet ret = new Ability.QbfcNet.QbfcNet13.ItemServiceRet(false);
            // The same element is held under two static types. The XmlElement is tested for null,
            // and the XmlNode is what gets read or passed on.
            XmlElement listId = node["ListID"];
            XmlNode listIdVal = listId;
            if (listId != null)
            {
                ret._listID = new Ability.QbfcNet.QbfcNet13.QBIDType(false);
                // InnerText joins all descendant text. An empty <ListID/> still creates the
                // wrapper, with an empty string passed to SetAsString.
                ret._listID.SetAsString(listIdVal.InnerText);
            }
            XmlElement timeCreated = node["TimeCreated"];
            XmlNode timeCreatedVal = timeCreated;
            if (timeCreated != null)
            {
                ret._timeCreated = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                ret._timeCreated.SetAsString(timeCreatedVal.InnerText);
            }
            XmlElement timeModified = node["TimeModified"];
            XmlNode timeModifiedVal = timeModified;
            if (timeModified != null)
            {
                ret._timeModified = new Ability.QbfcNet.QbfcNet13.QBDateTimeType(false);
                ret._timeModified.SetAsString(timeModifiedVal.InnerText);
            }
            XmlElement editSequence = node["EditSequence"];
            XmlNode editSequenceVal = editSequence;
            if (editSequence != null)
            {
                ret._editSequence = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                ret._editSequence.SetAsString(editSequenceVal.InnerText);
            }
            XmlElement name = node["Name"];
            XmlNode nameVal = name;
            if (name != null)
            {
                ret._name = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                ret._name.SetAsString(nameVal.InnerText);
            }
            XmlElement fullName = node["FullName"];
            XmlNode fullNameVal = fullName;
            if (fullName != null)
            {
                ret._fullName = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                ret._fullName.SetAsString(fullNameVal.InnerText);
            }
            XmlElement barCodeValue = node["BarCodeValue"];
            XmlNode barCodeValueVal = barCodeValue;
            if (barCodeValue != null)
            {
                ret._barCodeValue = new Ability.QbfcNet.QbfcNet13.QBStringType(false);
                ret._barCodeValue.SetAsString(barCodeValueVal.InnerText);
            }
            XmlElement isActive = node["IsActive"];
            XmlNode isActiveVal = isActive;
            if (isActive != null)
            {
                ret._isActive = new Ability.QbfcNet.QbfcNet13.QBBoolType(false);
                ret._isActive.SetAsString(isActiveVal.InnerText);
            }
            XmlElement classRef = node["ClassRef"];
            XmlNode classRefVal = classRef;
            if (classRef != null)
            {
                // Parsing the ref's own children is left to QBBaseRef.FromXml, which receives the
                // ClassRef element itself.
                ret._classRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(classRefVal);
            }
            XmlElement parentRef = node["ParentRef"];
            XmlNode parentRefVal = parentRef;
            if (parentRef != null)
            {
                ret._parentRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(parentRefVal);
            }
            XmlElement sublevel = node["Sublevel"];
            XmlNode sublevelVal = sublevel;
            if (sublevel != null)
            {
                ret._sublevel = new Ability.QbfcNet.QbfcNet13.QBIntType(false);
                ret._sublevel.SetAsString(sublevelVal.InnerText);
            }
            XmlElement unitOfMeasureSetRef = node["UnitOfMeasureSetRef"];
            XmlNode unitOfMeasureSetRefVal = unitOfMeasureSetRef;
            if (unitOfMeasureSetRef != null)
            {
                ret._unitOfMeasureSetRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(unitOfMeasureSetRefVal);
            }
            XmlElement isTaxIncluded = node["IsTaxIncluded"];
            XmlNode isTaxIncludedVal = isTaxIncluded;
            if (isTaxIncluded != null)
            {
                ret._isTaxIncluded = new Ability.QbfcNet.QbfcNet13.QBBoolType(false);
                ret._isTaxIncluded.SetAsString(isTaxIncludedVal.InnerText);
            }
            XmlElement salesTaxCodeRef = node["SalesTaxCodeRef"];
            XmlNode salesTaxCodeRefVal = salesTaxCodeRef;
            if (salesTaxCodeRef != null)
            {
                ret._salesTaxCodeRef = Ability.QbfcNet.QbfcNet13.QBBaseRef.FromXml(salesTaxCodeRefVal);
            }
            // This call runs unconditionally and is given the whole record node, not a child
            // element. Whatever it returns is stored, whether or not any matching elements were
            // present.
            ret._orsalesPurchase = Ability.QbfcNet.QbfcNet13.ORSalesPurchase.FromXml(node);
            XmlElement externalGUID = node["ExternalGUID"];
            XmlNode externalGUIDVal = externalGUID;
            if (externalGUID != null)
            {
                ret._externalGUID = new Ability.QbfcNet.QbfcNet13.QBGUIDType(false);
                ret._externalGUID.SetAsString(externalGUIDVal.InnerText);
            }
            // SelectNodes with a bare name matches every direct DataExtRet child, in document
            // order, not just the first.
            XmlNodeList _dataExtRetTmp = node.SelectNodes("DataExtRet");
            // The list is created only when at least one entry exists. Otherwise the field stays
            // null and ToXml skips the loop. For example, three DataExtRet children produce a
            // three-entry list.
            if ((_dataExtRetTmp != null) && (_dataExtRetTmp.Count > 0))
            {
                ret._dataExtRetList = new Ability.QbfcNet.QbfcNet13.DataExtRetList(false);
                foreach (XmlNode _dataExtRetVal in _dataExtRetTmp)
                {
                    ret._dataExtRetList.Add(Ability.QbfcNet.QbfcNet13.DataExtRet.FromXml(_dataExtRetVal));
                }
            }
            // The returned object can have any mix of null and populated fields, depending on
            // which elements the node contained.
            return ret;
        }
    }
}
