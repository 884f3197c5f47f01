/*
 * Describes a query for charge transactions: three iterator-related attributes, a filter group, a
 * linked-transactions flag, and two repeated string lists. ToXml writes the attributes onto the
 * given node and then its child elements. FromXml reads the same node back, creating only the
 * fields it finds. The filter group reads and writes directly on that same node with no wrapping
 * element, so its elements sit beside IncludeLinkedTxns and the list entries.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class ChargeQuery : IChargeQuery, IIteratorRq, IQBBase
    {
        /// <summary>
        /// The first three fields map to XML attributes of the query node, and the remaining four
        /// map to its child elements.
        /// </summary>
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORChargeTxnQuery _orchargeTxnQuery;
        private QBBoolType _includeLinkedTxns;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        private ObjectType _type = new ObjectType(typeof(ChargeQuery));

        /// <summary>
        /// With init true, every field is allocated unset so values can be filled through the
        /// getters; with false, all stay null for FromXml to assign.
        /// </summary>
        internal ChargeQuery(bool init)
        {
            if (init)
            {
                this._metaData = new QBENmetaDataType(true);
                this._iterator = new QBENiteratorType(true);
                this._iteratorID = new QBUUIDType(true);
                this._orchargeTxnQuery = new ORChargeTxnQuery(true);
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
        /// Marked as an attribute; ToXml writes it with GetAsString only when it is set.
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

        /// <summary>
        /// Returns the wrapper itself; on an instance from FromXml it is null unless the iteratorID
        /// attribute was present.
        /// </summary>
        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get
            {
                return this._iteratorID;
            }
        }

        [XmlElement("ORChargeTxnQuery")]
        public IORChargeTxnQuery ORChargeTxnQuery
        {
            get
            {
                return this._orchargeTxnQuery;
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
        /// Writes attributes first, then the filter group, IncludeLinkedTxns, each
        /// IncludeRetElement, and each OwnerID, in that order. parent must belong to an
        /// XmlDocument, because its OwnerDocument creates the nodes.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // An attribute is added only when its wrapper exists and is set, so an instance built
            // with init true and left untouched writes no attributes.
            if ((this._metaData != null) && this._metaData.IsSet())
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
                attribute.Value = this._metaData.GetAsString();
                parent.Attributes.Append(attribute);
            }
            if ((this._iterator != null) && this._iterator.IsSet())
            {
                XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("iterator");
                attribute2.Value = this._iterator.GetAsString();
                parent.Attributes.Append(attribute2);
            }
            if ((this._iteratorID != null) && this._iteratorID.IsSet())
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute3.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attribute3);
            }
            if (this._orchargeTxnQuery != null)
            {
                // The filter group appends its own content straight into parent, with no wrapping
                // element.
                this._orchargeTxnQuery.ToXml(parent);
            }
            // _includeLinkedTxns is null-checked, so an instance from FromXml without
            // IncludeLinkedTxns serializes correctly.
            if ((this._includeLinkedTxns != null) && this._includeLinkedTxns.IsSet())
            {
                XmlElement newChild = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
                string str = this._includeLinkedTxns.ToXmlString();
                if (str != null)
                {
                    newChild.InnerText = str;
                }
                parent.AppendChild(newChild);
            }
            if (this._includeRetElementList != null)
            {
                // Each entry becomes one IncludeRetElement child, in list order; an empty or null
                // list writes none.
                foreach (string str2 in this._includeRetElementList)
                {
                    XmlElement element3 = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(element3);
                    element3.AppendChild(parent.OwnerDocument.CreateTextNode(str2.ToString()));
                }
            }
            if (this._ownerIDList != null)
            {
                // OwnerID entries are enumerated as strings and written one element each, in list
                // order.
                foreach (string str3 in this._ownerIDList)
                {
                    XmlElement element4 = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(element4);
                    element4.AppendChild(parent.OwnerDocument.CreateTextNode(str3.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads attributes first, then elements, filling fields only where input exists.
        /// </summary>
        internal static ChargeQuery FromXml(XmlNode node)
        {
            ChargeQuery query = new ChargeQuery(false);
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
            // Unlike the other fields, the filter group is always assigned, because
            // ORChargeTxnQuery.FromXml reads its elements directly from this same node; what it
            // returns when none are present is decided there.
            query._orchargeTxnQuery = QbfcNet13.ORChargeTxnQuery.FromXml(node);
            XmlNode node2 = node["IncludeLinkedTxns"];
            if (node2 != null)
            {
                query._includeLinkedTxns = new QBBoolType(false);
                query._includeLinkedTxns.SetAsString(node2.InnerText);
            }
            // Only direct children named IncludeRetElement match, and the list is created only if
            // at least one exists, so it stays null otherwise.
            XmlNodeList list = node.SelectNodes("IncludeRetElement");
            if ((list != null) && (list.Count > 0))
            {
                query._includeRetElementList = new BSTRList(false);
                foreach (XmlNode node3 in list)
                {
                    query._includeRetElementList.Add(node3.InnerText);
                }
            }
            // OwnerID values are added as raw InnerText, and any GUID checking is left to
            // GUIDList.Add.
            XmlNodeList list2 = node.SelectNodes("OwnerID");
            if ((list2 != null) && (list2.Count > 0))
            {
                query._ownerIDList = new GUIDList(false);
                foreach (XmlNode node4 in list2)
                {
                    query._ownerIDList.Add(node4.InnerText);
                }
            }
            return query;
        }
    }
}
