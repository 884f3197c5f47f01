/*
 * Holds the settings of an item inventory query request and moves them to and from XML. The
 * properties have no setters, so callers change the request by setting values on the objects they
 * return. ToXml writes the three attributes onto the given element, then lets the OR-list choice
 * add its own children there, then adds one IncludeRetElement and one OwnerID element per list
 * entry. FromXml builds an instance from an element in the same shape: it creates attributes and
 * lists only when they are found, and it always hands the node to the OR-list parser.
 */
using Ability.QbfcNet.QbfcNet13;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The request element for the  ItemInventoryQuery
    /// </summary>
    public class ItemInventoryQuery : IItemInventoryQuery
    {

        /// <summary>
        /// Each field stays null when FromXml finds no matching attribute or element, and ToXml
        /// checks for null before use, so a parsed query writes back only what it read.
        /// </summary>
        private QBENmetaDataType _metaData;

        private QBENiteratorType _iterator;

        private QBUUIDType _iteratorID;

        private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;

        private BSTRList _includeRetElementList;

        private GUIDList _ownerIDList;

        private ObjectType _type = new ObjectType(typeof(ItemInventoryQuery));

        /// <summary>
        /// With init true every part is created up front so a caller can fill any of them. With
        /// false all stay null, which FromXml relies on to tell present parts from absent ones.
        /// </summary>
        internal ItemInventoryQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }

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

        [XmlElement("ORListQueryWithOwnerIDAndClass")]
        public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass
        {
            get { return _orlistQueryWithOwnerIDAndClass; }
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

        internal void ToXml(XmlNode parent)
        {
            // An attribute is written only when its object exists and reports IsSet, so an unset
            // value leaves no empty attribute behind.
            if (_metaData?.IsSet() ?? false)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
                attr.Value = _metaData.GetAsString();
                parent.Attributes.Append(attr);
            }
            if (_iterator?.IsSet() ?? false)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iterator");
                attr.Value = _iterator.GetAsString();
                parent.Attributes.Append(attr);
            }
            if (_iteratorID?.IsSet() ?? false)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
                attr.Value = _iteratorID.ToString();
                parent.Attributes.Append(attr);
            }
            // The OR-list choice gets the query element itself rather than a wrapper child, so its
            // elements sit directly beside the IncludeRetElement and OwnerID elements. FromXml
            // mirrors this by reading the choice from the same node.
            _orlistQueryWithOwnerIDAndClass?.ToXml(parent);

            // Each list entry becomes its own sibling element holding the entry's text, in list
            // order. For example, a list of two names yields two IncludeRetElement elements.
            if (_includeRetElementList != null)
            {
                foreach (var item in _includeRetElementList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(elem);
                    elem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
            if (_ownerIDList != null)
            {
                foreach (var item in _ownerIDList)
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(elem);
                    elem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }
        /// <summary>
        /// Reading goes field by field in the same order ToXml writes, and each attribute or list
        /// is created only when its attribute or elements are found.
        /// </summary>
        internal static ItemInventoryQuery FromXml(XmlNode node)
        {
            ItemInventoryQuery instance = new ItemInventoryQuery(false);
            {
                XmlAttribute attr = node.Attributes["metaData"];


                if (attr != null)
                {
                    instance._metaData = new QBENmetaDataType(false);
                    instance._metaData.SetAsString(attr.Value);
                }

            }
            {
                XmlAttribute attr = node.Attributes["iterator"];


                if (attr != null)
                {
                    instance._iterator = new QBENiteratorType(false);
                    instance._iterator.SetAsString(attr.Value);
                }

            }
            {
                XmlAttribute attr = node.Attributes["iteratorID"];


                if (attr != null)
                {
                    instance._iteratorID = new QBUUIDType(false);
                    instance._iteratorID.SetAsString(attr.Value);
                }

            }
            instance._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
            {
                // SelectNodes with a bare name matches direct child elements. When none match, the
                // list stays null instead of empty, so ToXml writes nothing for it.
                var list = node.SelectNodes("IncludeRetElement");
                var nodeList = list;
                if (list != null && nodeList.Count > 0)
                {
                    instance._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode item in nodeList)
                    {
                        instance._includeRetElementList.Add(item.InnerText);
                    }
                }
            }
            {
                // For example, three OwnerID children give a GUIDList of three entries in document
                // order.
                var list = node.SelectNodes("OwnerID");
                var nodeList = list;
                if (list != null && nodeList.Count > 0)
                {
                    instance._ownerIDList = new GUIDList(false);
                    foreach (XmlNode item in nodeList)
                    {
                        instance._ownerIDList.Add(item.InnerText);
                    }
                }
            }
            return instance;
        }
    }

}
