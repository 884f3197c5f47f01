/*
 * Holds the parts of a list query, namely a metaData attribute value, an ORListQuery part and two
 * lists of strings, and writes them to or reads them from a single XML node. The ORListQuery part
 * is written into and read from that same node rather than a child element of its own, so its
 * output sits beside the IncludeRetElement and OwnerID elements. FromXml calls ORListQuery.FromXml
 * whatever the node contains, while each of the two lists is created only when matching child
 * elements exist.
 */
#pragma warning disable 0169

using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class OtherNameQuery : Ability.QbfcNet.QbfcNet13.IOtherNameQuery {
        private ObjectType _type = new ObjectType (typeof (OtherNameQuery));
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;

        internal OtherNameQuery (bool init)
        {
            if (init) {
                _metaData = new QBENmetaDataType (true);
                _orlistQuery = new ORListQuery (true);
                _includeRetElementList = new BSTRList (true);
                _ownerIDList = new GUIDList (true);
            }
        }

        public IObjectType Type
        {
            get {
                return _type;
            }
        }

        [XmlAttribute ("metaData")]
        public IQBENmetaDataType metaData
        {
            get {
                return _metaData;
            }
        }

        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery {
            get {
                return _orlistQuery;
            }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get {
                return _includeRetElementList;
            }
        }

        [XmlElement ("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get {
                return _ownerIDList;
            }
        }

        internal void ToXml (XmlNode parent)
        {
            // metaData goes out as an attribute on parent, written only when set, with its text
            // taken from GetAsString.
            if (null != (_metaData) && _metaData != null && _metaData.IsSet ()) {
                XmlAttribute _metaData_att = parent.OwnerDocument.CreateAttribute ("metaData");
                _metaData_att.Value = _metaData.GetAsString ();
                parent.Attributes.Append (_metaData_att);
            }
            if (_orlistQuery != null) {
                // Passing parent itself places the ORListQuery output directly in this node, ahead
                // of the list elements written below.
                _orlistQuery.ToXml (parent);
            }
            if (_includeRetElementList != null) {
                // Each entry becomes one IncludeRetElement child, and the OwnerID entries follow,
                // so all IncludeRetElement elements come before all OwnerID elements.
                foreach (var item in _includeRetElementList) {
                    XmlElement _includeRetElementList_ele = parent.OwnerDocument.CreateElement ("IncludeRetElement");
                    parent.AppendChild (_includeRetElementList_ele);
                    _includeRetElementList_ele.AppendChild (parent.OwnerDocument.CreateTextNode (item.ToString ()));
                }
            }
            if (_ownerIDList != null) {
                foreach (var item in _ownerIDList) {
                    XmlElement _includeRetElementList_ele = parent.OwnerDocument.CreateElement ("OwnerID");
                    parent.AppendChild (_includeRetElementList_ele);
                    _includeRetElementList_ele.AppendChild (parent.OwnerDocument.CreateTextNode (item.ToString ()));
                }
            }
        }

        /// <summary>
        /// Starts with every field null, then fills metaData, the ORListQuery part and the two
        /// lists from the same node.
        /// </summary>
        internal static OtherNameQuery FromXml (XmlNode node)
        {
            OtherNameQuery ret = new OtherNameQuery (false);
            XmlAttribute _metaData_att = node.Attributes ["metaData"];
            if (_metaData_att != null) {
                ret._metaData = new QBENmetaDataType (false);
                ret._metaData.SetAsString (_metaData_att.Value);
            }
            // This runs even when the node has no filter elements, so the field holds whatever
            // ORListQuery.FromXml returns for this node.
            ret._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml (node);
            XmlNodeList _includeRetElementList_List = node.SelectNodes ("IncludeRetElement");
            if (_includeRetElementList_List != null && _includeRetElementList_List.Count > 0) {
                ret._includeRetElementList = new BSTRList (false);
                foreach (XmlNode item in _includeRetElementList_List) {
                    ret._includeRetElementList.Add (item.InnerText);
                }
            }
            XmlNodeList _ownerIDList_List = node.SelectNodes ("OwnerID");
            // Without OwnerID children the list stays null, and ToXml then writes no OwnerID
            // elements.
            if (_ownerIDList_List != null && _ownerIDList_List.Count > 0) {
                ret._ownerIDList = new GUIDList (false);
                foreach (XmlNode item in _ownerIDList_List) {
                    ret._ownerIDList.Add (item.InnerText);
                }
            }

            return ret;
        }
    }
}
