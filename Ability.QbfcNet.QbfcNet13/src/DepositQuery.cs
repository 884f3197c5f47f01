/*
 * Models a deposit query request and converts it to and from XML. The metaData, iterator and
 * iteratorID values travel as attributes on the request node. The query choice, IncludeLineItems
 * and the repeated IncludeRetElement and OwnerID strings become child elements. ToXml writes each
 * part only when it is set or non-null, and FromXml creates each field only when its attribute or
 * element is found, so a parsed query writes back only what it read. The query choice is the
 * exception, because it is always parsed from and written into the request node itself.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositQuery : IDepositQuery, IIteratorRq, IQBBase
    {
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORDepositQuery _ordepositQuery;
        private QBBoolType _includeLineItems;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;

        /// <summary>
        ///  IQBBase Properties
        /// </summary>
        readonly IObjectType _type = new ObjectType(typeof(DepositQuery));
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal DepositQuery(bool init)
        {
            // FromXml passes false so that absent attributes and elements leave their fields null.
            if (!init)
                return;

            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ordepositQuery = new ORDepositQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }
        #region IDepositQuery Members

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get { return _metaData; }
        }

        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get { return _iterator; }
        }

        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get { return _iteratorID; }
        }

        [XmlElement("ORDepositQuery")]
        public IORDepositQuery ORDepositQuery
        {
            get { return _ordepositQuery; }
        }

        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get { return _includeLineItems; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return _ownerIDList; }
        }

        #endregion		/* End IDepositQuery Members */

        internal void ToXml(XmlNode parent)
        {
            // QBENmetaDataType
            if (_metaData?.IsSet() ?? false)
            {
                // When set, metaData is written as an attribute using GetAsString; a null or unset
                // value adds no attribute.
                XmlAttribute attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
                attrMetaData.Value = _metaData.GetAsString();
                parent.Attributes.Append(attrMetaData);
            }

            // QBENiteratorType
            if (_iterator?.IsSet() ?? false)
            {
                // The iterator attribute follows the same rule: it is written only when the value
                // object exists and reports IsSet.
                XmlAttribute attrIterator = parent.OwnerDocument.CreateAttribute("iterator");
                attrIterator.Value = _iterator.GetAsString();
                parent.Attributes.Append(attrIterator);
            }

            // QBUUIDType
            if (_iteratorID?.IsSet() ?? false)
            {
                XmlAttribute attrIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                attrIteratorID.Value = _iteratorID.ToString();
                parent.Attributes.Append(attrIteratorID);
            }
            // The query choice writes its elements directly into the request node, ahead of
            // IncludeLineItems, with no wrapper.
            if (_ordepositQuery != null)
                _ordepositQuery.ToXml(parent);
            // Like the attribute checks above, this has a null guard, so a query parsed without
            // IncludeLineItems writes no such element.
            if (_includeLineItems?.IsSet() ?? false)
            {
                XmlElement elemIncludeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");
                string strIncludeLineItems = _includeLineItems.ToXmlString();
                if (strIncludeLineItems != null)
                    elemIncludeLineItems.InnerText = strIncludeLineItems;
                parent.AppendChild(elemIncludeLineItems);
            }
            if (_includeRetElementList != null)
            {
                foreach (string str in _includeRetElementList)
                {
                    // One IncludeRetElement element is written per string in list order, each
                    // holding that string as its text.
                    XmlElement elemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(elemIncludeRetElement);
                    elemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
            if (_ownerIDList != null)
            {
                foreach (string str in _ownerIDList)
                {
                    // OwnerID entries are written the same way, after all IncludeRetElement
                    // entries, so the two lists never interleave in the output.
                    XmlElement elemOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(elemOwnerID);
                    elemOwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
                }
            }
        }

        internal static DepositQuery FromXml(XmlNode node)
        {
            DepositQuery parent = new DepositQuery(false);

            // QBENmetaDataType
            XmlAttribute attrMetaData = node.Attributes["metaData"];
            if (attrMetaData != null)
            {
                // When the attribute is present, it fills a new uninitialized value object through
                // SetAsString; when it is absent, the field stays null and ToXml skips it.
                parent._metaData = new QBENmetaDataType(false);
                parent._metaData.SetAsString(attrMetaData.Value);
            }

            // QBENiteratorType
            XmlAttribute attrIterator = node.Attributes["iterator"];
            if (attrIterator != null)
            {
                parent._iterator = new QBENiteratorType(false);
                parent._iterator.SetAsString(attrIterator.Value);
            }

            // QBUUIDType
            XmlAttribute attrIteratorID = node.Attributes["iteratorID"];
            if (attrIteratorID != null)
            {
                parent._iteratorID = new QBUUIDType(false);
                parent._iteratorID.SetAsString(attrIteratorID.Value);
            }
            // Always assigned, with the whole request node, because the elements of the query
            // choice are direct children of that node.
            parent._ordepositQuery = Ability.QbfcNet.QbfcNet13.ORDepositQuery.FromXml(node);
            XmlElement elemIncludeLineItems = node["IncludeLineItems"];
            XmlNode subIncludeLineItems = elemIncludeLineItems;
            if (elemIncludeLineItems != null)
            {
                parent._includeLineItems = new QBBoolType(false);
                // The element text goes to SetAsString unchanged; without the element the field
                // stays null and no IncludeLineItems is written back.
                parent._includeLineItems.SetAsString(subIncludeLineItems.InnerText);
            }
            XmlNodeList nodesIncludeRetElement = node.SelectNodes("IncludeRetElement");
            XmlNodeList subIncludeRetElementList = nodesIncludeRetElement;
            // The list is built only when at least one IncludeRetElement child exists, and it
            // keeps each child's text in document order.
            if (nodesIncludeRetElement != null && subIncludeRetElementList.Count > 0)
            {
                parent._includeRetElementList = new BSTRList(false);
                foreach (XmlNode elemIncludeRetElement in subIncludeRetElementList)
                {
                    parent._includeRetElementList.Add(elemIncludeRetElement.InnerText);
                }
            }
            XmlNodeList nodesOwnerID = node.SelectNodes("OwnerID");
            XmlNodeList subOwnerIDList = nodesOwnerID;
            // Zero OwnerID children leave the field null, so ToXml writes no OwnerID; two children
            // become a two-item list written back in the same order.
            if (nodesOwnerID != null && subOwnerIDList.Count > 0)
            {
                parent._ownerIDList = new GUIDList(false);
                foreach (XmlNode elemOwnerID in subOwnerIDList)
                {
                    parent._ownerIDList.Add(elemOwnerID.InnerText);
                }
            }
            return parent;
        }
    }
}
