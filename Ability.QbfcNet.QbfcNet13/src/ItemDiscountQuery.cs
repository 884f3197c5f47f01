/*
 * Models a query request for discount items: optional metaData, iterator and iteratorID
 * attributes, a list filter choice, and repeated IncludeRetElement and OwnerID entries. ToXml adds
 * only the attributes that are set, lets the filter write its elements directly into the parent,
 * and then adds one element per list entry. FromXml reverses this on an instance built with init
 * false, creating wrappers and lists only for what the node holds; it hands the filter the whole
 * node unconditionally.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Ability.QbfcNet;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemDiscountQuery : IItemDiscountQuery
    {
        /// <summary>
        /// init true creates empty wrappers and lists for callers to set; init false leaves them
        /// all null for FromXml.
        /// </summary>
        internal ItemDiscountQuery(bool init)
        {
            if (!init)
                return;
            _metaData = new QBENmetaDataType(true);

            _iterator = new QBENiteratorType(true);

            _iteratorID = new QBUUIDType(true);

            _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);

            _includeRetElementList = new BSTRList(true);

            _ownerIDList = new GUIDList(true);

        }

        /// <summary>
        /// Reports ItemDiscountQuery as the runtime type via the ObjectType in _type.
        /// </summary>
        public IObjectType Type { get { return _type; } }

        /// <summary>
        /// Written as the metaData attribute only once set; after FromXml it is non-null exactly
        /// when the attribute was present.
        /// </summary>
        private QBENmetaDataType _metaData;

        [System.Xml.Serialization.XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get {return _metaData;}
        }

        private QBENiteratorType _iterator;

        [System.Xml.Serialization.XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get {return _iterator;}
        }

        private QBUUIDType _iteratorID;

        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get {return _iteratorID;}
        }

        private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
        [System.Xml.Serialization.XmlElement("ORListQueryWithOwnerIDAndClass")]
        public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass
        {
            get { return _orlistQueryWithOwnerIDAndClass; }
        }

        private BSTRList _includeRetElementList;

        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get {return _includeRetElementList;}
        }

        private GUIDList _ownerIDList;

        [System.Xml.Serialization.XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get {return _ownerIDList;}
        }

        private ObjectType _type = new ObjectType(typeof(ItemDiscountQuery));

        internal void ToXml(XmlNode parent)
        {  //Attributes
            // An attribute is added only when its wrapper exists and reports it is set, so
            // wrappers pre-created by init true add nothing until they are given a value.
            if (_metaData != null && _metaData.IsSet())
            {
                XmlAttribute attributeMetaData = parent.OwnerDocument.CreateAttribute("metaData");
                attributeMetaData.Value = _metaData.GetAsString();
                parent.Attributes.Append(attributeMetaData);
            }
            if (_iterator != null && _iterator.IsSet())
            {
                XmlAttribute attributeIterator = parent.OwnerDocument.CreateAttribute("iterator");
                attributeIterator.Value = _iterator.GetAsString();
                parent.Attributes.Append(attributeIterator);
            }
            if (_iteratorID != null && _iteratorID.IsSet())
            {
                XmlAttribute attributeIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                // Unlike metaData and iterator, which go through GetAsString, the iteratorID value
                // comes from ToString.
                attributeIteratorID.Value = _iteratorID.ToString();
                parent.Attributes.Append(attributeIteratorID);
            }

            //Contained Elements
            {
                var element = _orlistQueryWithOwnerIDAndClass;
                // The filter choice gets the parent node itself and adds whichever elements it
                // holds at this position, after the attributes and before the list entries.
                if (element != null)
                    element.ToXml(parent);
            }

            {
                var element = _includeRetElementList;
                if(element!=null)
                    foreach (var elementInList in element)
                    {
                        XmlElement itemIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        // One element per entry, directly under parent, with the entry's ToString
                        // as its text; the element is attached before its text node is added,
                        // which gives the same result.
                        parent.AppendChild(itemIncludeRetElement);
                        itemIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(elementInList.ToString()));
                    }
            }

            {
                var element = _ownerIDList;
                if(element!=null)
                    foreach (var elementInList in element)
                    {
                        XmlElement itemOwnerID = parent.OwnerDocument.CreateElement("OwnerID");
                        parent.AppendChild(itemOwnerID);
                        // OwnerID entries follow all IncludeRetElement entries, each holding the
                        // entry's ToString.
                        itemOwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(elementInList.ToString()));
                    }
            }
        }

        internal static ItemDiscountQuery FromXml(XmlNode node)
        {
            // Besides the attributes and lists handled here, the filter choice is rebuilt by
            // ORListQueryWithOwnerIDAndClass.FromXml from this same node.
            ItemDiscountQuery ret = new ItemDiscountQuery(false);
            
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["metaData"]) != null)
                {
                    ret._metaData = new QBENmetaDataType(false);
                    // The attribute text goes to SetAsString unchanged; converting it to the enum
                    // value is left to QBENmetaDataType.
                    ret._metaData.SetAsString(attribute.Value);
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["iterator"]) != null)
                {
                    ret._iterator = new QBENiteratorType(false);
                    ret._iterator.SetAsString(attribute.Value);
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["iteratorID"]) != null)
                {
                    ret._iteratorID = new QBUUIDType(false);
                    // Stored through SetAsString on a fresh QBUUIDType; this method does no format
                    // check.
                    ret._iteratorID.SetAsString(attribute.Value);
                }
            }
            //Contained types
            ret._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
            {
                // Only direct children named IncludeRetElement match, in document order; none
                // leaves the list null.
                XmlNodeList nodeListIncludeRetElement = node.SelectNodes("IncludeRetElement");
                XmlNodeList elementListIncludeRetElement = nodeListIncludeRetElement;
                if (nodeListIncludeRetElement != null && elementListIncludeRetElement.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode childNode in elementListIncludeRetElement)
                        ret._includeRetElementList.Add(childNode.InnerText);
                }
            }
            {
                // OwnerID values are added as raw InnerText strings; whether they are valid GUIDs
                // is up to GUIDList.Add.
                XmlNodeList nodeListOwnerID = node.SelectNodes("OwnerID");
                XmlNodeList elementListOwnerID = nodeListOwnerID;
                if (nodeListOwnerID != null && elementListOwnerID.Count > 0)
                {
                    ret._ownerIDList = new GUIDList(false);
                    foreach (XmlNode childNode in elementListOwnerID)
                        ret._ownerIDList.Add(childNode.InnerText);
                }
            }
        
            return ret;
        }
    }
}
