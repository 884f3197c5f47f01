/*
 * Represents an inventory-transfer query request and maps it to and from XML. It covers the
 * metaData, iterator and iteratorID attributes on the request element, the filter choice held by
 * ORTransferInventoryQuery, an IncludeLineItems flag and any number of IncludeRetElement names.
 * ToXml writes them in that order. The filter object writes its own content straight into the same
 * parent element rather than into a wrapper, so FromXml likewise hands it the whole request node.
 * Values are emitted only when set, and FromXml creates value objects only for what it finds, so a
 * parse-then-write cycle adds no elements that were not in the input.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryQuery : ITransferInventoryQuery
    {
        private QBENmetaDataType         _metaData;                                        //attribute
        private QBENiteratorType         _iterator;                                        //attribute
        private QBUUIDType               _iteratorID;                                      //attribute
        private ORTransferInventoryQuery _ortransferInventoryQuery;
        private QBBoolType               _includeLineItems;
        private BSTRList                 _includeRetElementList;
        private ObjectType               _type = new ObjectType(typeof(TransferInventoryQuery));

       /// <summary>
       /// init true gives every member an empty object to fill through the getters; init false,
       /// used by FromXml, leaves them null.
       /// </summary>
       internal TransferInventoryQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortransferInventoryQuery = new ORTransferInventoryQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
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

        [XmlElement("ORTransferInventoryQuery")]
        public IORTransferInventoryQuery ORTransferInventoryQuery
        {
            get { return _ortransferInventoryQuery; }
        }

        [XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get { return _includeLineItems; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList 
        {
            get { return _includeRetElementList; }
        }

        internal void ToXml(XmlNode parent)
        {
            {
                // Each attribute is written only when its object exists and reports IsSet, so an
                // unset iterator produces no iterator attribute at all.
                if (_metaData != null && _metaData.IsSet())
                {
                    var attr_ = parent.OwnerDocument.CreateAttribute("metaData");
                    attr_.Value = _metaData.GetAsString();
                    parent.Attributes.Append(attr_);
                }
            }
            {
                if (_iterator != null && _iterator.IsSet())
                {
                    var attr_ = parent.OwnerDocument.CreateAttribute("iterator");
                    attr_.Value = _iterator.GetAsString();
                    parent.Attributes.Append(attr_);
                }
            }
            {
                if (_iteratorID != null && _iteratorID.IsSet())
                {
                    var attr_ = parent.OwnerDocument.CreateAttribute("iteratorID");
                    attr_.Value = _iteratorID.ToString();
                    parent.Attributes.Append(attr_);
                }
            }
            {
                // The filter is not wrapped in an ORTransferInventoryQuery element; it adds
                // whatever elements it holds directly under parent, between the attributes and
                // IncludeLineItems.
                var node_ = _ortransferInventoryQuery;
                if (node_ != null)
                {
                    node_.ToXml(parent);
                }
            }
            {
                var val_ = _includeLineItems;
                // A field left null by FromXml is skipped.
                if (val_ != null && val_.IsSet())
                {
                    // If ToXmlString returns null the element is still appended, just with no
                    // text.
                    var elem_ = parent.OwnerDocument.CreateElement("IncludeLineItems");
                    var str_ = val_.ToXmlString();
                    if (str_ != null) elem_.InnerText = str_;
                    parent.AppendChild(elem_);
                }
            }
            {
                var node_ = _includeRetElementList;
                if (node_ != null)
                {
                    // Each string becomes its own IncludeRetElement element, in list order, so a
                    // list of two names yields two elements.
                    foreach (string item_ in node_)
                    {
                        var elem_ = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        // The element is attached before its text node is added; since elem_ is
                        // the same object already in the tree, the text ends up inside the
                        // attached element.
                        parent.AppendChild(elem_);
                        elem_.AppendChild(parent.OwnerDocument.CreateTextNode(item_.ToString()));
                    }
                }
            }
        }

        internal static TransferInventoryQuery FromXml(XmlNode node)
        {
            // Starting from init false means absent attributes and elements stay null, and ToXml
            // later skips them.
            var obj = new TransferInventoryQuery(false);
            {
                var attr_ = node.Attributes["metaData"];
                if (attr_ != null)
                {
                    // A value object is created only when the attribute exists, then filled from
                    // its text by SetAsString.
                    obj._metaData = new QBENmetaDataType(false);
                    obj._metaData.SetAsString(attr_.Value);
                }
            }
            {
                var attr_ = node.Attributes["iterator"];
                if (attr_ != null)
                {
                    obj._iterator = new QBENiteratorType(false);
                    obj._iterator.SetAsString(attr_.Value);
                }
            }
            {
                var attr_ = node.Attributes["iteratorID"];
                if (attr_ != null)
                {
                    obj._iteratorID = new QBUUIDType(false);
                    obj._iteratorID.SetAsString(attr_.Value);
                }
            }
            // The filter is parsed from the request node itself, matching ToXml, which wrote its
            // content flat into that node.
            obj._ortransferInventoryQuery = Ability.QbfcNet.QbfcNet13.ORTransferInventoryQuery.FromXml(node);
            {
                // Only the first IncludeLineItems child is read; its InnerText is passed to
                // SetAsString.
                var elem_ = node["IncludeLineItems"];
                var item_ = elem_;
                if (item_ != null)
                {
                    obj._includeLineItems = new QBBoolType(false);
                    obj._includeLineItems.SetAsString(item_.InnerText);
                }
            }
            {
                // SelectNodes with a bare name matches direct children only; when none are found
                // the list stays null rather than becoming an empty list.
                var list_ = node.SelectNodes("IncludeRetElement");
                if (list_ != null && list_.Count > 0)
                {
                    obj._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode node_ in list_)
                    {
                        obj._includeRetElementList.Add(node_.InnerText);
                    }
                }
            }
            return obj;
        }
    }
}
