/*
 * Holds an inventory-site query request and converts it to and from XML: an optional metaData
 * attribute, a filter object of type ORInventorySiteQuery and a list of IncludeRetElement names.
 * Unlike the nested objects of the modify request, the filter gets no element of its own. ToXml
 * passes it the request node itself, and FromXml passes it the whole node. As a result, its
 * elements sit directly beside the IncludeRetElement entries.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class InventorySiteQuery : IInventorySiteQuery
    {
        /// <summary>
        /// Written as an attribute rather than an element, and only when it exists and IsSet is
        /// true.
        /// </summary>
        private QBENmetaDataType _metaData;
        private ORInventorySiteQuery _orinventorySiteQuery;
        private BSTRList _includeRetElementList;

        private ObjectType _type = new ObjectType(typeof(InventorySiteQuery));

        internal InventorySiteQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _orinventorySiteQuery = new ORInventorySiteQuery(true);
            _includeRetElementList = new BSTRList(true);

        }

        public IObjectType Type { get { return _type; } }

        #region child accessors

        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData { get { return _metaData; } }

        [XmlElement("ORInventorySiteQuery")]
        public IORInventorySiteQuery ORInventorySiteQuery { get { return _orinventorySiteQuery; } }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }


        #endregion

        #region overrides

        internal void ToXml(XmlNode parent)
        {
            {
                if (_metaData != null && (_metaData).IsSet())
                {
                    var xmlAttr = parent.OwnerDocument.CreateAttribute("metaData");
                    xmlAttr.Value = _metaData.GetAsString();
                    parent.Attributes.Append(xmlAttr);
                }
            }
            {
                var obj = _orinventorySiteQuery;
                if (obj != null)
                {
                    // Receives parent itself, so whatever it writes lands among this query's own
                    // children, ahead of the IncludeRetElement entries written next.
                    obj.ToXml(parent);
                }
            }
            {
                var list = (BSTRList)_includeRetElementList;
                if (list != null)
                {
                    foreach (string val in list)
                    {
                        var xmlChildEl = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        // Each name becomes its own element; a list holding "ListID" and "Name"
                        // yields two IncludeRetElement children in that order.
                        parent.AppendChild(xmlChildEl);
                        xmlChildEl.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
                    }

                }
            }
        }

        // Static parse method.  Create's an object from it's XML representation.
        internal static InventorySiteQuery FromXml(XmlNode node)
        {
            InventorySiteQuery ret = new InventorySiteQuery(false);

            {
                var attr = node.Attributes["metaData"];
                if (attr != null)
                {
                    ret._metaData = new QBENmetaDataType(false);
                    ret._metaData.SetAsString(attr.Value);
                }
            }

            // Assigned with no presence check because the filter has no wrapper element to look
            // for; it reads from the same node this method is parsing.
            ret._orinventorySiteQuery = Ability.QbfcNet.QbfcNet13.ORInventorySiteQuery.FromXml(node);

            {
                var child = node.SelectNodes("IncludeRetElement");
                var childAsXmlNodeList = (XmlNodeList)child;
                if (child != null && child.Count > 0)
                {
                    ret._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode childNode in childAsXmlNodeList)
                    {
                        ret._includeRetElementList.Add(((childNode).InnerText));
                    }
                }
            }

            return ret;
        }

        #endregion

    }


}
