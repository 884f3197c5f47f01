/*
 * Describes a general item query with the same layout as the payment item query but a plain
 * ORListQuery filter: optional metaData, iterator and iteratorID attributes, the filter, and
 * repeatable IncludeRetElement and OwnerID lists. ToXml writes the attributes onto the given node,
 * lets the filter add its content there, then appends the list entries. FromXml rebuilds each
 * piece from that same node.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;

    public class ItemQuery : IItemQuery, IIteratorRq, IQBBase {
        
        private QBENmetaDataType _metaData;
        
        private QBENiteratorType _iterator;
        
        private QBUUIDType _iteratorID;
        
        private ORListQuery _orlistQuery;
        
        private BSTRList _includeRetElementList;
        
        private GUIDList _ownerIDList;

        private ObjectType _type = new ObjectType(typeof(ItemQuery));
            
        /// <summary>
        /// Passing true creates every part, including empty lists, so callers can add entries
        /// without null checks; false leaves all of them null for FromXml.
        /// </summary>
        internal ItemQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _orlistQuery = new ORListQuery(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }

        public IObjectType Type { get { return _type; } }


        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData { get { return _metaData; } }

        [XmlAttribute("iterator")]
        public IQBENiteratorType iterator { get { return _iterator; } }

        [XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID { get { return _iteratorID; } }

        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery { get { return _orlistQuery; } }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList { get { return _ownerIDList; } }

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // An attribute appears only when its object exists and IsSet reports a value; an
            // untouched iterator adds nothing.
            if (_metaData!=null && _metaData.IsSet()) {
                System.Xml.XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("metaData");
                attribute.Value = this._metaData.GetAsString();
                parent.Attributes.Append(attribute);
            }
            if (_iterator!=null && _iterator.IsSet()) {
                System.Xml.XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iterator");
                attribute.Value = this._iterator.GetAsString();
                parent.Attributes.Append(attribute);
            }
            if (_iteratorID!=null && _iteratorID.IsSet()) {
                System.Xml.XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("iteratorID");
                attribute.Value = this._iteratorID.ToString();
                parent.Attributes.Append(attribute);
            }
            // The filter writes into the query node itself, so its content comes before the
            // IncludeRetElement and OwnerID elements.
            if (_orlistQuery != null) {
                _orlistQuery.ToXml(parent);
            }
            if (_includeRetElementList != null) {
                // Entries are written in list order, one element each, with all IncludeRetElement
                // elements ahead of any OwnerID.
                foreach (string f in _includeRetElementList) {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("IncludeRetElement"); parent.AppendChild(node);
                    node.AppendChild(parent.OwnerDocument.CreateTextNode(f.ToString()));
                }
            }
            if (_ownerIDList != null) {
                foreach (string f in _ownerIDList) {
                    System.Xml.XmlElement node = parent.OwnerDocument.CreateElement("OwnerID"); parent.AppendChild(node);
                    node.AppendChild(parent.OwnerDocument.CreateTextNode(f.ToString()));
                }
            }
        }

        internal static ItemQuery FromXml(System.Xml.XmlNode node)
        {
            ItemQuery obj = new ItemQuery(false);
            System.Xml.XmlAttribute attribute;
            attribute = node.Attributes["metaData"];
            if (attribute != null) {
                obj._metaData = new QBENmetaDataType(false);
                obj._metaData.SetAsString(attribute.Value);
            }
            attribute = node.Attributes["iterator"];
            if (attribute != null) {
                obj._iterator = new QBENiteratorType(false);
                obj._iterator.SetAsString(attribute.Value);
            }
            attribute = node.Attributes["iteratorID"];
            if (attribute != null) {
                obj._iteratorID = new QBUUIDType(false);
                obj._iteratorID.SetAsString(attribute.Value);
            }
            // The filter is always assigned from whatever ORListQuery.FromXml returns for the
            // whole query node.
            obj._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
            System.Xml.XmlNodeList list;
            // Direct IncludeRetElement children are collected in document order; with none present
            // the list stays null.
            list = node.SelectNodes("IncludeRetElement");
            if (list != null && list.Count > 0) {
                obj._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode listNode in list) {
                    obj._includeRetElementList.Add(listNode.InnerText);
                }
            }
            // OwnerID follows the same rule, storing each element's inner text as it stands.
            list = node.SelectNodes("OwnerID");
            if (list != null && list.Count > 0) {
                obj._ownerIDList = new GUIDList(false);
                foreach (System.Xml.XmlNode listNode in list) {
                    obj._ownerIDList.Add(listNode.InnerText);
                }
            }
            return obj;
        }
    }
}
