/*
 * Describes a query for item groups: optional metaData, iterator and iteratorID attributes, the
 * ORListQuery filter content, and repeated IncludeRetElement and OwnerID child elements. ToXml
 * emits the attributes first, then the filter, then the IncludeRetElement elements and finally the
 * OwnerID elements, each list in its own order. FromXml reads all of these back from one element.
 * Values come from the init constructor or from FromXml.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
    [XmlRoot("ItemGroupQuery")]
    public class ItemGroupQuery: IItemGroupQuery
    {
        private QBENmetaDataType _metaData;
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get
            {
                return _metaData;
            }
        }
        private QBENiteratorType _iterator;
        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get
            {
                return _iterator;
            }
        }
        private QBUUIDType _iteratorID;
        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get
            {
                return _iteratorID;
            }
        }
        private ORListQuery _orlistQuery;
        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery
        {
            get
            {
                return _orlistQuery;
            }
        }
        private BSTRList _includeRetElementList;
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }
        private GUIDList _ownerIDList;
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get
            {
                return _ownerIDList;
            }
        }

        private ObjectType _type = new ObjectType(typeof(ItemGroupQuery));
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Every node is created through parent.OwnerDocument, so parent must be an element that
        /// belongs to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A null field and a field whose IsSet returns false are both skipped.
            if(_metaData != null && _metaData.IsSet())
            {
                XmlAttribute metaDataAttr = parent.OwnerDocument.CreateAttribute("metaData");
                metaDataAttr.Value = _metaData.GetAsString();
                parent.Attributes.Append(metaDataAttr);
            }
            if(_iterator != null && _iterator.IsSet())
            {
                XmlAttribute iteratorAttr = parent.OwnerDocument.CreateAttribute("iterator");
                iteratorAttr.Value = _iterator.GetAsString();
                parent.Attributes.Append(iteratorAttr);
            }
            if(_iteratorID != null && _iteratorID.IsSet())
            {
                XmlAttribute iteratorIDAttr = parent.OwnerDocument.CreateAttribute("iteratorID");
                // iteratorID is written with ToString, whereas metaData and iterator use
                // GetAsString.
                iteratorIDAttr.Value = _iteratorID.ToString();
                parent.Attributes.Append(iteratorIDAttr);
            }

            if (_orlistQuery != null)
            {
                // The filter writes its content straight into parent with no wrapper element,
                // which is why FromXml reads it from the same node.
                _orlistQuery.ToXml(parent);
            }
            if (_includeRetElementList != null)
            {
                // One IncludeRetElement element per entry in list order, so entries Name and
                // FullName give two sibling elements; an empty list writes none.
                foreach (string _includeRetElementListElement in _includeRetElementList)
                {
                    XmlElement includeRetElementListElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(includeRetElementListElement);
                    includeRetElementListElement.AppendChild(parent.OwnerDocument.CreateTextNode(_includeRetElementListElement.ToString()));
                }
            }

            if (_ownerIDList != null)
            {
                foreach (string _ownerIDListElement in _ownerIDList)
                {
                    XmlElement ownerIDListElement = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(ownerIDListElement);
                    ownerIDListElement.AppendChild(parent.OwnerDocument.CreateTextNode(_ownerIDListElement.ToString()));
                }
            }
        }


        /// <summary>
        /// init true gives every field a new object; init false leaves all of them null so that
        /// FromXml sets only what the node contains.
        /// </summary>
        internal ItemGroupQuery(bool init)
        {
            if (!init)
            {
                return;
            }

            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _orlistQuery = new ORListQuery(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }
        internal static ItemGroupQuery FromXml(XmlNode node)
        {
            ItemGroupQuery me = new ItemGroupQuery(false);

            XmlAttribute metaDataAttr = node.Attributes["metaData"];
            if (metaDataAttr != null)
            {
                // An object is created only when the attribute exists, so a missing metaData
                // leaves the field null and ToXml skips it.
                me._metaData = new QBENmetaDataType(false);
                me._metaData.SetAsString(metaDataAttr.Value);
            }
            XmlAttribute iteratorAttr = node.Attributes["iterator"];
            if (iteratorAttr != null)
            {
                me._iterator = new QBENiteratorType(false);
                me._iterator.SetAsString(iteratorAttr.Value);
            }
            XmlAttribute iteratorIDAttr = node.Attributes["iteratorID"];
            if (iteratorIDAttr != null)
            {
                me._iteratorID = new QBUUIDType(false);
                me._iteratorID.SetAsString(iteratorIDAttr.Value);
            }
            // Called whatever the node holds, so _orlistQuery is assigned even when no filter
            // content is present; what it then contains depends on ORListQuery.FromXml.
            me._orlistQuery = QbfcNet13.ORListQuery.FromXml(node);
            // A bare name selects only direct children of node, in document order; two children
            // with text Name and ListID become a two-entry list Name, ListID.
            XmlNodeList includeRetElementNodeList = node.SelectNodes("IncludeRetElement");
            // With no matching children the list stays null rather than empty.
            if (includeRetElementNodeList != null && includeRetElementNodeList.Count > 0)
            {
                me._includeRetElementList = new BSTRList(false);
                foreach (XmlNode includeRetElementNode in includeRetElementNodeList)
                {
                    me._includeRetElementList.Add(includeRetElementNode.InnerText);
                }
            }

            XmlNodeList ownerIDNodeList = node.SelectNodes("OwnerID");
            if (ownerIDNodeList != null && ownerIDNodeList.Count > 0)
            {
                me._ownerIDList = new GUIDList(false);
                foreach (XmlNode ownerIDNode in ownerIDNodeList)
                {
                    me._ownerIDList.Add(ownerIDNode.InnerText);
                }
            }
            return me;
        }
    }
}
