/*
 * Holds a terms query request: an optional metaData attribute, an ORListQuery filter and a list of
 * IncludeRetElement names. ToXml writes metaData, then the filter content, then one
 * IncludeRetElement per name, in that order. The filter writes its own elements straight onto the
 * same parent node, with no wrapper. FromXml mirrors this by handing the whole node to
 * ORListQuery.FromXml and reading the names from IncludeRetElement children. With init true, all
 * three parts exist from the start.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TermsQuery : ITermsQuery
    {
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(TermsQuery));

        internal TermsQuery(bool init)
        {
            if(!init) return;
            _metaData = new QBENmetaDataType(true);
            _orlistQuery = new ORListQuery(true);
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
        [XmlElement("ORListQuery")]
        public 
        IORListQuery ORListQuery
        {
            get { return _orlistQuery; }
        }

        [XmlElement("IncludeRetElement")]
        public
        IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        internal void ToXml(XmlNode parent)
        {
            // The attribute is written only when metaData exists and reports IsSet; otherwise the
            // request carries no metaData attribute.
            if(_metaData != null && _metaData.IsSet())
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
                attribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(attribute);
            }
            if (_orlistQuery != null)
            {
                // The parent itself is passed, not a new child, so the filter's elements become
                // siblings that come before the IncludeRetElement elements.
                _orlistQuery.ToXml(parent);
            }
            if(_includeRetElementList != null)
            {
                foreach (var item in _includeRetElementList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }
        }

        internal 
        static TermsQuery 
        FromXml(XmlNode node)
        {
            TermsQuery p = new TermsQuery(false);
            {
                XmlAttribute attribute = node.Attributes["metaData"];
                if(attribute != null)
                {
                    p._metaData = new QBENmetaDataType(false);
                    p._metaData.SetAsString(attribute.Value);
                }
            }
            {
                // The type is named in full because inside this class the simple name ORListQuery
                // resolves to the property, whose type is IORListQuery. The same node is passed
                // because the filter elements sit directly under it.
                var child = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
                // A null result leaves the field null, and ToXml then writes no filter.
                if(child != null)
                {
                    p._orlistQuery = child;
                }
            }
            {
                var children = node.SelectNodes("IncludeRetElement");
                // Without IncludeRetElement children, the list stays null. Each element found adds
                // its InnerText, in document order.
                if((children != null) && (children.Count > 0))
                {
                    p._includeRetElementList = new BSTRList(false);
                    foreach(XmlNode child in children)
                    {
                        p._includeRetElementList.Add(child.InnerText);
                    }
                }
            }
            return p;
        }
    }
}
