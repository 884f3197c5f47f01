/*
 * Describes a query for payment items: optional metaData, iterator and iteratorID attributes, a
 * filter choice held in ORListQueryWithOwnerIDAndClass, and repeatable IncludeRetElement and
 * OwnerID lists. ToXml writes the attributes onto the node it is given, lets the filter object add
 * its own content directly to that node, then appends one element per list entry. FromXml reverses
 * the same steps from a single node. The three attributes let it serve as an iterating request
 * through IIteratorRq.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;

    public class ItemPaymentQuery : IItemPaymentQuery, IIteratorRq, IQBBase {
        
        private QBENmetaDataType _metaData;
        
        private QBENiteratorType _iterator;
        
        private QBUUIDType _iteratorID;
        
        private ORListQueryWithOwnerIDAndClass _orlistQueryWithOwnerIDAndClass;
        
        private BSTRList _includeRetElementList;
        
        private GUIDList _ownerIDList;

        private ObjectType _type = new ObjectType(typeof(ItemPaymentQuery));
            
        /// <summary>
        /// Passing true creates every part, including empty lists; false leaves all of them null so
        /// FromXml can fill only what the node holds.
        /// </summary>
        internal ItemPaymentQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _orlistQueryWithOwnerIDAndClass = new ORListQueryWithOwnerIDAndClass(true);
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

        [XmlElement("ORListQueryWithOwnerIDAndClass")]
        public IORListQueryWithOwnerIDAndClass ORListQueryWithOwnerIDAndClass { get { return _orlistQueryWithOwnerIDAndClass; } }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList { get { return _ownerIDList; } }

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Attributes are written only when the object exists and IsSet reports a value; the
            // two enumerations are rendered with GetAsString while the identifier uses ToString.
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
            // The filter receives the query node itself rather than a wrapper element, so its
            // content lands directly in the query, ahead of the list elements below.
            if (_orlistQueryWithOwnerIDAndClass != null) {
                _orlistQueryWithOwnerIDAndClass.ToXml(parent);
            }
            if (_includeRetElementList != null) {
                // Each entry becomes a separate element in list order, and all IncludeRetElement
                // elements are written before any OwnerID.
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

        internal static ItemPaymentQuery FromXml(System.Xml.XmlNode node)
        {
            ItemPaymentQuery obj = new ItemPaymentQuery(false);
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
            // The filter parser is given the whole query node and its result is stored
            // unconditionally, mirroring how ToXml lets it write straight into that node.
            obj._orlistQueryWithOwnerIDAndClass = Ability.QbfcNet.QbfcNet13.ORListQueryWithOwnerIDAndClass.FromXml(node);
            System.Xml.XmlNodeList list;
            // SelectNodes with a bare name matches direct children only; when none match the list
            // stays null, so ToXml writes nothing for it.
            list = node.SelectNodes("IncludeRetElement");
            if (list != null && list.Count > 0) {
                obj._includeRetElementList = new BSTRList(false);
                foreach (System.Xml.XmlNode listNode in list) {
                    obj._includeRetElementList.Add(listNode.InnerText);
                }
            }
            // OwnerID values are kept as their raw inner text; this method does not check their
            // format.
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
