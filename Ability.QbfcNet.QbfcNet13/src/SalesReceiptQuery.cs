/*
 * Models a sales receipt query request: attributes for metadata and iteration, plus child elements
 * for the transaction filter, the line item flag, the names of elements to return, and owner IDs.
 * The bool constructor gives either a fully built instance of unset value objects (init true) or
 * an all-null shell that FromXml fills from a node. ToXml writes the attributes first and then the
 * elements in a fixed order: ORTxnQuery content, IncludeLineItems, each IncludeRetElement, and
 * each OwnerID. Single values are written only when IsSet reports a value, and lists write one
 * element per entry.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesReceiptQuery : ISalesReceiptQuery, IIteratorRq
    {
        #region ISalesReceiptQuery Members

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get { return this._metaData; }
        }
        private QBENmetaDataType _metaData;

        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get { return this._iterator; }
        }
        private QBENiteratorType _iterator;

        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get { return this._iteratorID; }
        }
        private QBUUIDType _iteratorID;

        [XmlElement("ORTxnQuery")]
        public IORTxnQuery ORTxnQuery
        {
            get { return this._ortxnQuery; }
        }
        private ORTxnQuery _ortxnQuery;

        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get { return this._includeLineItems; }
        }
        private QBBoolType _includeLineItems;

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return this._includeRetElementList; }
        }
        private BSTRList _includeRetElementList;

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return this._ownerIDList; }
        }
        private GUIDList _ownerIDList;

        #endregion

        #region IQBBase Members

        /// <summary>
        /// The type descriptor is built from this class's own Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SalesReceiptQuery));

        public IObjectType Type
        {
            get { return this._type; }
        }

        #endregion

        internal SalesReceiptQuery(bool init)
        {
            if (!init) { return; }

            // With init true no property returns null, although ToXml still skips every value
            // object whose IsSet is false.
            this._metaData = new QBENmetaDataType(true);
            this._iterator = new QBENiteratorType(true);
            this._iteratorID = new QBUUIDType(true);
            this._ortxnQuery = new ORTxnQuery(true);
            this._includeLineItems = new QBBoolType(true);
            this._includeRetElementList = new BSTRList(true);
            this._ownerIDList = new GUIDList(true);
        }

        internal void ToXml(XmlNode parent)
        {
            #region metaData
            // The pattern `?.IsSet() ?? false` treats a null field, as FromXml leaves it when the
            // attribute is absent, the same as an unset one, so no attribute is written.
            if (this._metaData?.IsSet() ?? false)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("metaData");
                // metaData and iterator are serialized with GetAsString, while iteratorID below
                // uses ToString.
                attrib.Value = this._metaData.GetAsString();
                parent.Attributes.Append(attrib);
            }
            #endregion
            #region iterator
            if (this._iterator?.IsSet() ?? false)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iterator");
                attrib.Value = this._iterator.GetAsString();
                parent.Attributes.Append(attrib);
            }
            #endregion
            #region iteratorID
            if (this._iteratorID?.IsSet() ?? false)
            {
                XmlAttribute attrib = parent.OwnerDocument.CreateAttribute("iteratorID");
                attrib.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attrib);
            }
            #endregion
            #region ORTxnQuery
            {
                // ORTxnQuery receives parent itself rather than a wrapper element, so its content
                // lands directly among this query's children, ahead of IncludeLineItems.
                ORTxnQuery field = this._ortxnQuery;
                if (field != null)
                {
                    field.ToXml(parent);
                }
            }
            #endregion
            #region IncludeLineItems
            if (this._includeLineItems?.IsSet() ?? false)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("IncludeLineItems");
                string value = this._includeLineItems.ToXmlString();
                // A null from ToXmlString still produces an empty IncludeLineItems element,
                // because the append below runs either way.
                if (value != null)
                {
                    child.InnerText = value;
                }
                parent.AppendChild(child);
            }
            #endregion
            #region IncludeRetElement
            {
                BSTRList field = this._includeRetElementList;
                if (field != null)
                {
                    // Entries are written in list order as sibling elements. For example,
                    // ["TxnID", "RefNumber"] gives two IncludeRetElement elements, and an empty
                    // list writes none.
                    foreach (string value in field)
                    {
                        XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.AppendChild(elem);
                        elem.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
                    }
                }
            }
            #endregion
            #region OwnerID
            {
                GUIDList field = this._ownerIDList;
                if (field != null)
                {
                    // Each list entry is read as a string and becomes one OwnerID element, with no
                    // format check at this point.
                    foreach (string value in field)
                    {
                        XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
                        parent.AppendChild(elem);
                        elem.AppendChild(parent.OwnerDocument.CreateTextNode(value.ToString()));
                    }
                }
            }
            #endregion
        }

        internal static SalesReceiptQuery FromXml(XmlNode node)
        {
            var retVal = new SalesReceiptQuery(false);
            #region metaData
            {
                XmlAttribute attrib = node.Attributes["metaData"];
                if (attrib != null)
                {
                    // The raw attribute text goes to SetAsString with no validation here.
                    retVal._metaData = new QBENmetaDataType(false);
                    retVal._metaData.SetAsString(attrib.Value);
                }
            }
            #endregion
            #region iterator
            {
                XmlAttribute attrib = node.Attributes["iterator"];
                if (attrib != null)
                {
                    retVal._iterator = new QBENiteratorType(false);
                    retVal._iterator.SetAsString(attrib.Value);
                }
            }
            #endregion
            #region iteratorID
            {
                XmlAttribute attrib = node.Attributes["iteratorID"];
                if (attrib != null)
                {
                    retVal._iteratorID = new QBUUIDType(false);
                    retVal._iteratorID.SetAsString(attrib.Value);
                }
            }
            #endregion
            #region ORTxnQuery
            // There is no presence check here, unlike the other fields: ORTxnQuery.FromXml reads
            // this same node, which matches ToXml writing its content straight into the query
            // element.
            retVal._ortxnQuery = QbfcNet13.ORTxnQuery.FromXml(node);
            #endregion
            #region IncludeLineItems
            {
                XmlElement field = node["IncludeLineItems"];
                if (field != null)
                {
                    retVal._includeLineItems = new QBBoolType(false);
                    retVal._includeLineItems.SetAsString(field.InnerText);
                }
            }
            #endregion
            #region IncludeRetElement
            {
                // SelectNodes with a bare name matches direct children only. When there are none,
                // the list stays null rather than empty, so a later ToXml writes nothing for it.
                XmlNodeList fieldList = node.SelectNodes("IncludeRetElement");
                if (fieldList != null && fieldList.Count > 0)
                {
                    retVal._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode field in fieldList)
                    {
                        retVal._includeRetElementList.Add(field.InnerText);
                    }
                }
            }
            #endregion
            #region OwnerID
            {
                XmlNodeList fieldList = node.SelectNodes("OwnerID");
                if (fieldList != null && fieldList.Count > 0)
                {
                    retVal._ownerIDList = new GUIDList(false);
                    foreach (XmlNode field in fieldList)
                    {
                        // OwnerID texts are added in document order, with no check for duplicates
                        // or format.
                        retVal._ownerIDList.Add(field.InnerText);
                    }
                }
            }
            #endregion
            // Any field whose attribute or element was absent is left null in the returned object.
            return retVal;
        }
    }
}
