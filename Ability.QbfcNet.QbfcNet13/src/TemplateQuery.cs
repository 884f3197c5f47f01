/*
 * Holds a template query request: an optional metaData attribute and a list of IncludeRetElement
 * names. ToXml writes metaData as an attribute only when it is non-null and reports IsSet, then
 * writes one IncludeRetElement child per string in list order. FromXml reverses this, creating
 * each part only when the node has it. A request built with init true starts with both parts
 * present and an empty name list.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TemplateQuery : ITemplateQuery
    {
        private QBENmetaDataType _metaData;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(TemplateQuery));

        internal TemplateQuery(bool init)
        {
            if(!init) return;
            _metaData = new QBENmetaDataType(true);
            _includeRetElementList = new BSTRList(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }
        [XmlAttribute("metaData")]
        public 
        IQBENmetaDataType metaData
        {
            get { return _metaData; }
        }
        [XmlElement("IncludeRetElement")]
        public
        IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        internal void ToXml(XmlNode parent)
        {
            if(_metaData != null && _metaData.IsSet())
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
                // GetAsString is used here, while FromXml loads the attribute through SetAsString,
                // so the value makes a round trip as text.
                attribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(attribute);
            }
            if(_includeRetElementList != null)
            {
                foreach (var item in _includeRetElementList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(child);
                    // Each name becomes a text node, so characters such as "<" or "&" are escaped
                    // when the document is written, not stored as markup.
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }

        internal 
        static TemplateQuery 
        FromXml(XmlNode node)
        {
            TemplateQuery p = new TemplateQuery(false);
            {
                XmlAttribute attribute = node.Attributes["metaData"];
                if(attribute != null)
                {
                    p._metaData = new QBENmetaDataType(false);
                    p._metaData.SetAsString(attribute.Value);
                }
            }
            {
                var children = node.SelectNodes("IncludeRetElement");
                // Without IncludeRetElement children, the list stays null because init was false.
                // ToXml then writes no such elements.
                if((children != null) && (children.Count > 0))
                {
                    p._includeRetElementList = new BSTRList(false);
                    foreach(XmlNode child in children)
                    {
                        // Only the element's InnerText is kept, so any attributes or nested markup
                        // on an IncludeRetElement are lost.
                        p._includeRetElementList.Add(child.InnerText);
                    }
                }
            }
            return p;
        }
    }
}
