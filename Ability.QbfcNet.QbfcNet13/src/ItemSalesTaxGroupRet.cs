/*
 * Holds one sales-tax group item from a QBXML response and converts it to and from XML. FromXml
 * starts from an instance whose fields are all null and fills only those whose elements it finds
 * among the node's direct children. ToXml visits the same fields in a fixed order, skipping null
 * fields and scalars whose IsSet is false. The tax references are kept as a list of base
 * references, one per ItemSalesTaxRef element, and any DataExtRet entries follow them. The true
 * constructor instead gives every field an empty wrapper or list, so a new instance returns no
 * nulls from its properties.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Class used as container for return values corresponding to QBXML type ItemSalesTaxGroupRet.
    /// </summary>
    public class ItemSalesTaxGroupRet : IItemSalesTaxGroupRet, IQBBase
    {
        #region Private Members

        /// <summary>
        /// Created for each instance and returned by Type; it describes this class, not the group's
        /// data.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemSalesTaxGroupRet));
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBStringType _barCodeValue;
        private QBBoolType _isActive;
        private QBStringType _itemDesc;
        private QBGUIDType _externalGUID;
        /// <summary>
        /// Holds one reference per ItemSalesTaxRef child element; it stays null after FromXml when
        /// there are none.
        /// </summary>
        private QBBaseRefList _itemSalesTaxRefList;
        private DataExtRetList _dataExtRetList;

        /// <summary>
        /// FromXml passes false, so absence stays visible as null. Passing true gives every field
        /// an empty wrapper or list.
        /// </summary>
        internal ItemSalesTaxGroupRet(bool init)
        {
            if (!init)
                return;

            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _barCodeValue = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _itemDesc = new QBStringType(true);
            _externalGUID = new QBGUIDType(true);
            _itemSalesTaxRefList = new QBBaseRefList(true);
            _dataExtRetList = new DataExtRetList(true);
        }

        #endregion

        #region Properties

        public IObjectType Type
        {
            get { return this._type; }
        }

        /// <summary>
        /// Getters return the stored fields directly, including null for elements FromXml did not
        /// find.
        /// </summary>
        [XmlElement("ListID")]
        public IQBIDType ListID
        {
            get { return this._listID; }
        }
        [XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get { return this._timeCreated; }
        }
        [XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified
        {
            get { return this._timeModified; }
        }
        [XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return this._editSequence; }
        }
        [XmlElement("Name")]
        public IQBStringType Name
        {
            get { return this._name; }
        }
        [XmlElement("BarCodeValue")]
        public IQBStringType BarCodeValue
        {
            get { return this._barCodeValue; }
        }
        [XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return this._isActive; }
        }
        [XmlElement("ItemDesc")]
        public IQBStringType ItemDesc
        {
            get { return this._itemDesc; }
        }
        [XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get { return this._externalGUID; }
        }
        /// <summary>
        /// The attribute names each repeated element ItemSalesTaxRef, the same name ToXml writes
        /// and FromXml selects.
        /// </summary>
        [XmlElement("ItemSalesTaxRef")]
        public IQBBaseRefList ItemSalesTaxRefList
        {
            get { return this._itemSalesTaxRefList; }
        }
        [XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList
        {
            get { return this._dataExtRetList; }
        }

        #endregion

        /// <summary>
        /// Writes the set scalars in a fixed order, then one ItemSalesTaxRef element per reference,
        /// then the DataExtRet entries. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Scalars are written only when the field is present and IsSet is true. A null
            // ToXmlString still yields the element, with no text.
            if (this._listID != null && this._listID.IsSet())
            {
                XmlElement _ListID = parent.OwnerDocument.CreateElement("ListID");
                {
                    string s = this._listID.ToXmlString();
                    if (s != null) _ListID.InnerText = s;
                };
                parent.AppendChild(_ListID);
            }
            if (this._timeCreated != null && this._timeCreated.IsSet())
            {
                XmlElement _TimeCreated = parent.OwnerDocument.CreateElement("TimeCreated");
                {
                    string s = this._timeCreated.ToXmlString();
                    if (s != null) _TimeCreated.InnerText = s;
                };
                parent.AppendChild(_TimeCreated);
            }
            if (this._timeModified != null && this._timeModified.IsSet())
            {
                XmlElement _TimeModified = parent.OwnerDocument.CreateElement("TimeModified");
                {
                    string s = this._timeModified.ToXmlString();
                    if (s != null) _TimeModified.InnerText = s;
                };
                parent.AppendChild(_TimeModified);
            }
            if (this._editSequence != null && this._editSequence.IsSet())
            {
                XmlElement _EditSequence = parent.OwnerDocument.CreateElement("EditSequence");
                {
                    string s = this._editSequence.ToXmlString();
                    if (s != null) _EditSequence.InnerText = s;
                };
                parent.AppendChild(_EditSequence);
            }
            // FromXml finds elements by name in any order, but this method fixes the output order,
            // so moving a block changes only where the element is written.
            if (this._name != null && this._name.IsSet())
            {
                XmlElement _Name = parent.OwnerDocument.CreateElement("Name");
                {
                    string s = this._name.ToXmlString();
                    if (s != null) _Name.InnerText = s;
                };
                parent.AppendChild(_Name);
            }
            if (this._barCodeValue != null && this._barCodeValue.IsSet())
            {
                XmlElement _BarCodeValue = parent.OwnerDocument.CreateElement("BarCodeValue");
                {
                    string s = this._barCodeValue.ToXmlString();
                    if (s != null) _BarCodeValue.InnerText = s;
                };
                parent.AppendChild(_BarCodeValue);
            }
            if (this._isActive != null && this._isActive.IsSet())
            {
                XmlElement _IsActive = parent.OwnerDocument.CreateElement("IsActive");
                {
                    string s = this._isActive.ToXmlString();
                    if (s != null) _IsActive.InnerText = s;
                };
                parent.AppendChild(_IsActive);
            }
            if (this._itemDesc != null && this._itemDesc.IsSet())
            {
                XmlElement _ItemDesc = parent.OwnerDocument.CreateElement("ItemDesc");
                {
                    string s = this._itemDesc.ToXmlString();
                    if (s != null) _ItemDesc.InnerText = s;
                };
                parent.AppendChild(_ItemDesc);
            }
            if (this._externalGUID != null && this._externalGUID.IsSet())
            {
                XmlElement _ExternalGUID = parent.OwnerDocument.CreateElement("ExternalGUID");
                {
                    string s = this._externalGUID.ToXmlString();
                    if (s != null) _ExternalGUID.InnerText = s;
                };
                parent.AppendChild(_ExternalGUID);
            }
            {
                // A null list, which FromXml leaves when no ItemSalesTaxRef was present, writes
                // nothing.
                QBBaseRefList items = this._itemSalesTaxRefList;
                if (items != null)
                {
                    foreach (QBBaseRef item in items)
                    {
                        XmlElement _ItemSalesTaxRef = parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
                        // Each reference gets its own element, appended before the reference fills
                        // it. Because there is no HasChildNodes check, a reference that writes
                        // nothing still leaves an empty ItemSalesTaxRef element.
                        parent.AppendChild(_ItemSalesTaxRef);
                        item.ToXml(_ItemSalesTaxRef);
                    }
                }
            }
            {
                // DataExtRet entries are written last, after every tax reference.
                DataExtRetList items = this._dataExtRetList;
                if (items != null)
                {
                    foreach (DataExtRet item in items)
                    {
                        XmlElement _DataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
                        parent.AppendChild(_DataExtRet);
                        item.ToXml(_DataExtRet);
                    }
                }
            }
        }

        /// <summary>
        /// node must be the group element itself. Each scalar is looked up by name among direct
        /// children, so input order does not matter, and for duplicate names only the first counts.
        /// </summary>
        internal static ItemSalesTaxGroupRet FromXml(XmlNode node)
        {
            // The false constructor leaves every field null, so only elements found below set a
            // field.
            ItemSalesTaxGroupRet ret = new ItemSalesTaxGroupRet(false);
            {
                XmlElement subnode = node["ListID"];
                if (subnode != null)
                {
                    ret._listID = new QBIDType(false);
                    ret._listID.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TimeCreated"];
                if (subnode != null)
                {
                    ret._timeCreated = new QBDateTimeType(false);
                    ret._timeCreated.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["TimeModified"];
                if (subnode != null)
                {
                    ret._timeModified = new QBDateTimeType(false);
                    ret._timeModified.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["EditSequence"];
                if (subnode != null)
                {
                    ret._editSequence = new QBStringType(false);
                    ret._editSequence.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["Name"];
                if (subnode != null)
                {
                    ret._name = new QBStringType(false);
                    ret._name.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["BarCodeValue"];
                if (subnode != null)
                {
                    ret._barCodeValue = new QBStringType(false);
                    ret._barCodeValue.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["IsActive"];
                if (subnode != null)
                {
                    ret._isActive = new QBBoolType(false);
                    ret._isActive.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["ItemDesc"];
                if (subnode != null)
                {
                    ret._itemDesc = new QBStringType(false);
                    ret._itemDesc.SetAsString(subnode.InnerText);
                }
            }
            {
                XmlElement subnode = node["ExternalGUID"];
                if (subnode != null)
                {
                    ret._externalGUID = new QBGUIDType(false);
                    ret._externalGUID.SetAsString(subnode.InnerText);
                }
            }
            {
                // With three ItemSalesTaxRef children, the list gets three references in document
                // order. With none, the field stays null rather than becoming an empty list.
                XmlNodeList list = node.SelectNodes("ItemSalesTaxRef");
                if (list != null && list.Count > 0)
                {
                    ret._itemSalesTaxRefList = new QBBaseRefList(false);
                    foreach (XmlNode subnode in list)
                    {
                        // Each child element is handed whole to QBBaseRef.FromXml.
                        ret._itemSalesTaxRefList.Add(QBBaseRef.FromXml(subnode));
                    }
                }
            }
            {
                XmlNodeList list = node.SelectNodes("DataExtRet");
                if (list != null && list.Count > 0)
                {
                    // Custom-field entries are collected the same way, in document order.
                    ret._dataExtRetList = new DataExtRetList(false);
                    foreach (XmlNode subnode in list)
                    {
                        ret._dataExtRetList.Add(DataExtRet.FromXml(subnode));
                    }
                }
            }

            return ret;
        }
    };
}
