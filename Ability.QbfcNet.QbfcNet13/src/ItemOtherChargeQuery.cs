/*
 * Represents a query for other-charge items and converts it to and from XML. The query's settings
 * map to three attributes (metaData, iterator and iteratorID), an OR-list filter written straight
 * into the same node, and repeated IncludeRetElement and OwnerID children. A caller creates it
 * with the init flag set, so every holder exists and can be filled through the getters. ToXml then
 * writes only what was set onto a parent node. FromXml runs the other way: it starts from an
 * uninitialised instance and creates a holder only for each attribute or child it finds, so
 * anything absent stays null and a later ToXml skips it.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemOtherChargeQuery
        : IItemOtherChargeQuery
    {
        /// <summary>
        /// Type descriptor returned by the Type getter; it names this class and is built once per
        /// instance.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemOtherChargeQuery));

    
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;

    
        /// <summary>
        /// With init true every holder is created empty, so callers can set values through the
        /// getters without null checks. With init false all fields stay null, which FromXml relies
        /// on so that only parts present in the XML get a holder.
        /// </summary>
        internal ItemOtherChargeQuery(bool init)
            :base()
        {
            if(init)
            {
                _metaData = new QBENmetaDataType(true);
                _iterator = new QBENiteratorType(true);
                _iteratorID = new QBUUIDType(true);
                _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
                _includeRetElementList = new BSTRList(true);
                _ownerIDList = new GUIDList(true);
            }
        }

    
        public IObjectType Type 
        {
            get
            {
                return _type;
            }
        }

    
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
            get
            {
                return _metaData;
            }
        }

    
        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator
        {
            get
            {
                return _iterator;
            }
        }

    
        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID
        {
            get
            {
                return _iteratorID;
            }
        }

    
        [XmlElement("ORListQueryWithOwnerIDAndClass")]
        public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass
        {
            get
            {
                return _orlistQueryWithOwnerIDAndClass;
            }
        }

    
        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get
            {
                return _includeRetElementList;
            }
        }

    
        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get
            {
                return _ownerIDList;
            }
        }
        
        /// <summary>
        /// Writes into parent itself rather than into a new child element: attributes first, then
        /// the filter, then the list children, in that order. An attribute holder that exists but
        /// reports IsSet false adds nothing, so a query made with init true and left untouched
        /// writes no attributes. Every node is created from parent.OwnerDocument, so parent must
        /// belong to a document.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_metaData != null && _metaData.IsSet())
            {
               XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
               attribute.Value = _metaData.GetAsString();
               parent.Attributes.Append(attribute);
            }


            if (_iterator != null && _iterator.IsSet())
            {
               XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iterator");
               attribute.Value = _iterator.GetAsString();
               parent.Attributes.Append(attribute);
            }


            if (_iteratorID != null && _iteratorID.IsSet())
            {
               XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
               attribute.Value = _iteratorID.ToString();
               parent.Attributes.Append(attribute);
            }


            // The filter writes its own content directly onto parent, matching FromXml, which
            // hands the same node to the filter's FromXml.
            if (_orlistQueryWithOwnerIDAndClass != null)
            {
                ORListQueryWithOwnerIDAndClass o = _orlistQueryWithOwnerIDAndClass as ORListQueryWithOwnerIDAndClass;
                o.ToXml(parent);
            }


            // Each string becomes its own IncludeRetElement child holding it as text, in list
            // order, and an empty list adds nothing. For example, the entries Name and IsActive
            // give two sibling IncludeRetElement elements.
            if (_includeRetElementList != null)
            {
                foreach (string element in _includeRetElementList)
                {
                    XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(includeRetElement);
                    includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(element.ToString()));
                }
            }


            // Same pattern as above: one OwnerID child per list entry, all written after every
            // IncludeRetElement child.
            if (_ownerIDList != null)
            {
                foreach (string element in _ownerIDList)
                {
                    XmlElement ownerIDElement = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(ownerIDElement);
                    ownerIDElement.AppendChild(parent.OwnerDocument.CreateTextNode(element.ToString()));
                }
            }
        }

    
        internal static ItemOtherChargeQuery FromXml(XmlNode node)
        {
            ItemOtherChargeQuery qbRequest = new ItemOtherChargeQuery(false);


            XmlAttribute metaDataAttrib = node.Attributes["metaData"];
            if (metaDataAttrib != null)
            {
                qbRequest._metaData = new QBENmetaDataType(false);
                qbRequest._metaData.SetAsString(metaDataAttrib.Value);
            }


            XmlAttribute iteratorAttrib = node.Attributes["iterator"];
            if (iteratorAttrib != null)
            {
                qbRequest._iterator = new QBENiteratorType(false);
                qbRequest._iterator.SetAsString(iteratorAttrib.Value);
            }


            XmlAttribute iteratorIDAttrib = node.Attributes["iteratorID"];
            if(iteratorIDAttrib != null)
            {
                qbRequest._iteratorID = new QBUUIDType(false);
                qbRequest._iteratorID.SetAsString(iteratorIDAttrib.Value);
            }



            // Assigned unconditionally, unlike the other fields, so this field holds whatever the
            // filter's own FromXml returns for this node, whether or not a filter was present.
            qbRequest._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);


            // SelectNodes with a bare name matches direct children only. The list is created only
            // when at least one match exists, so zero matches leave it null rather than empty, and
            // ToXml then writes none.
            XmlNodeList includeRetElementNodes = node.SelectNodes("IncludeRetElement");
            if (includeRetElementNodes != null && includeRetElementNodes.Count > 0)
            {
                qbRequest._includeRetElementList = new BSTRList(false);
                foreach(XmlNode item in includeRetElementNodes)
                {
                    qbRequest._includeRetElementList.Add(item.InnerText);
                }
            }


            XmlNodeList ownerIDNodes = node.SelectNodes("OwnerID");
            if (ownerIDNodes != null && ownerIDNodes.Count > 0)
            {
                qbRequest._ownerIDList = new GUIDList(false);
                foreach(XmlNode item in ownerIDNodes)
                {
                    qbRequest._ownerIDList.Add(item.InnerText);
                }
            }


            return qbRequest;
        }
    }
}
