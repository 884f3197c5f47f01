/*
 * Holds the filters and options of an item receipt query and converts them to and from XML.
 * Metadata and iterator settings travel as attributes on the request node. The transaction filter
 * writes its own elements directly under that node, and the include flags and string lists follow
 * as child elements. Construction with init true gives callers ready wrappers to set through the
 * getters. FromXml instead leaves a field null unless the input supplies it, the filter excepted,
 * and ToXml skips null and unset fields.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Ability.QbfcNet.QbfcNet13;

    public class ItemReceiptQuery : IItemReceiptQuery, IIteratorRq, IQBBase
    {
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORTxnQuery _ortxnQuery;
        private QBBoolType _includeLineItems;
        private QBBoolType _includeLinkedTxns;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        private ObjectType _type = new ObjectType(typeof(ItemReceiptQuery));

        /// <summary>
        /// With init true every wrapper and list is created so callers can set filters and options
        /// through the getters; with init false all of them stay null.
        /// </summary>
        internal ItemReceiptQuery(bool init)
        {
            if (init)
            {
                this._metaData = new QBENmetaDataType(true);
                this._iterator = new QBENiteratorType(true);
                this._iteratorID = new QBUUIDType(true);
                this._ortxnQuery = new ORTxnQuery(true);
                this._includeLineItems = new QBBoolType(true);
                this._includeLinkedTxns = new QBBoolType(true);
                this._includeRetElementList = new BSTRList(true);
                this._ownerIDList = new GUIDList(true);
            }
        }

        public IObjectType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// ToXml writes this and the two iterator members as attributes of the query node, not as
        /// child elements.
        /// </summary>
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get
            {
                return this._metaData;
            }
        }

        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get
            {
                return this._iterator;
            }
        }

        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get
            {
                return this._iteratorID;
            }
        }

        /// <summary>
        /// The filter has no element of its own in the output; its content is written into the
        /// query node itself.
        /// </summary>
        [XmlElement("ORTxnQuery")]
        public IORTxnQuery ORTxnQuery
        {
            get
            {
                return this._ortxnQuery;
            }
        }

        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get
            {
                return this._includeLineItems;
            }
        }

        [XmlElement("IncludeLinkedTxns")]
        public IQBBoolType IncludeLinkedTxns
        {
            get
            {
                return this._includeLinkedTxns;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return this._includeRetElementList;
            }
        }

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get
            {
                return this._ownerIDList;
            }
        }

        /// <summary>
        /// The attributes are appended before any child elements, and every node is created through
        /// parent.OwnerDocument, so parent must belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // The two enum wrappers are written with GetAsString, and each appears only when
            // IsSet() is true.
            if (this._metaData != null && this._metaData.IsSet())
            {
                XmlAttribute node = parent.OwnerDocument.CreateAttribute("metaData");
                node.Value = this._metaData.GetAsString();
                parent.Attributes.Append(node);
            }
            if (this._iterator != null && this._iterator.IsSet())
            {
                XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("iterator");
                attribute2.Value = this._iterator.GetAsString();
                parent.Attributes.Append(attribute2);
            }
            if (this._iteratorID != null && this._iteratorID.IsSet())
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute3.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attribute3);
            }
            // The filter receives parent itself, so whatever it writes sits directly under the
            // query node, ahead of IncludeLineItems, with no ORTxnQuery wrapper.
            if (this._ortxnQuery != null)
            {
                this._ortxnQuery.ToXml(parent);
            }
            // A field left null by FromXml is skipped.
            if (this._includeLineItems != null && this._includeLineItems.IsSet())
            {
                XmlElement newChild = parent.OwnerDocument.CreateElement("IncludeLineItems");
                string str = this._includeLineItems.ToXmlString();
                if (str != null)
                {
                    newChild.InnerText = str;
                }
                parent.AppendChild(newChild);
            }
            if (this._includeLinkedTxns != null && this._includeLinkedTxns.IsSet())
            {
                XmlElement element2 = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
                string text2 = this._includeLinkedTxns.ToXmlString();
                if (text2 != null)
                {
                    element2.InnerText = text2;
                }
                parent.AppendChild(element2);
            }
            // Writes one IncludeRetElement child per string, in list order; duplicates are written
            // twice and an empty list writes none.
            if (this._includeRetElementList != null)
            {
                foreach (string str3 in this._includeRetElementList)
                {
                    XmlElement element3 = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(element3);
                    element3.AppendChild(parent.OwnerDocument.CreateTextNode(str3.ToString()));
                }
            }
            // OwnerID strings are written as text exactly as stored in the list, one element each,
            // after all IncludeRetElement children.
            if (this._ownerIDList != null)
            {
                foreach (string str4 in this._ownerIDList)
                {
                    XmlElement element4 = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(element4);
                    element4.AppendChild(parent.OwnerDocument.CreateTextNode(str4.ToString()));
                }
            }
        }

        /// <summary>
        /// Builds an instance with every field null, then reads the attributes, the filter, the
        /// flags and the repeated elements in turn. Fields other than the filter stay null when
        /// their attribute or element is absent.
        /// </summary>
        internal static ItemReceiptQuery FromXml(XmlNode node)
        {
            ItemReceiptQuery query = new ItemReceiptQuery(false);
            XmlAttribute attribute = node.Attributes["metaData"];
            if (attribute != null)
            {
                query._metaData = new QBENmetaDataType(false);
                query._metaData.SetAsString(attribute.Value);
            }
            XmlAttribute attribute2 = node.Attributes["iterator"];
            if (attribute2 != null)
            {
                query._iterator = new QBENiteratorType(false);
                query._iterator.SetAsString(attribute2.Value);
            }
            XmlAttribute attribute3 = node.Attributes["iteratorID"];
            if (attribute3 != null)
            {
                query._iteratorID = new QBUUIDType(false);
                query._iteratorID.SetAsString(attribute3.Value);
            }
            // Runs on every call and is given the whole query node, because the filter's elements
            // sit directly under it rather than inside a wrapper; whatever ORTxnQuery.FromXml
            // returns becomes the field.
            query._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
            XmlElement element2 = node["IncludeLineItems"];
            if (element2 != null)
            {
                query._includeLineItems = new QBBoolType(false);
                query._includeLineItems.SetAsString(element2.InnerText);
            }
            XmlElement element3 = node["IncludeLinkedTxns"];
            if (element3 != null)
            {
                query._includeLinkedTxns = new QBBoolType(false);
                query._includeLinkedTxns.SetAsString(element3.InnerText);
            }
            // Only direct IncludeRetElement children count, and with zero of them the list stays
            // null rather than empty.
            XmlNodeList list = node.SelectNodes("IncludeRetElement");
            if ((list != null) && (list.Count > 0))
            {
                query._includeRetElementList = new BSTRList(false);
                foreach (XmlNode node8 in list)
                {
                    query._includeRetElementList.Add(node8.InnerText);
                }
            }
            // OwnerID is handled the same way: each direct child adds its text in document order,
            // and none at all leaves the field null.
            XmlNodeList list2 = node.SelectNodes("OwnerID");
            if ((list2 != null) && (list2.Count > 0))
            {
                query._ownerIDList = new GUIDList(false);
                foreach (XmlNode node10 in list2)
                {
                    query._ownerIDList.Add(node10.InnerText);
                }
            }
            return query;
        }
    }
}
