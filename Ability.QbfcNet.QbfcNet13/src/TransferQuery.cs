/*
 * Represents a transfer query request and maps it to and from XML. It covers the metaData,
 * iterator and iteratorID attributes, a filter choice held by ORTransferTxnQuery and a list of
 * IncludeRetElement names. The filter writes and reads its content directly in the request element
 * rather than in a wrapper, so both ToXml and FromXml hand it the request node itself. Attributes
 * are written only when set, and list entries as one element each, so an instance parsed by
 * FromXml writes back only what it contained.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferQuery : ITransferQuery
    {
        private QBENmetaDataType        _metaData;                                        //attribute
        private QBENiteratorType        _iterator;                                        //attribute
        private QBUUIDType              _iteratorID;                                      //attribute
        private ORTransferTxnQuery      _ortransferTxnQuery;
        private BSTRList                _includeRetElementList;
        private ObjectType              _type = new ObjectType(typeof(TransferQuery));

       /// <summary>
       /// init true prepares empty members for callers to fill; init false leaves them null for
       /// FromXml.
       /// </summary>
       internal TransferQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortransferTxnQuery = new ORTransferTxnQuery(true);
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

        [XmlElement("ORTransferTxnQuery")]
        public IORTransferTxnQuery ORTransferTxnQuery
        {
            get { return _ortransferTxnQuery; }
        }

        [XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList 
        {
            get { return _includeRetElementList; }
        }

        internal void ToXml(XmlNode parent)
        {
            {
                // An attribute is emitted only when its object exists and IsSet is true, so an
                // unset metaData writes no metaData attribute.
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
                // ORTransferTxnQuery.ToXml receives parent itself, so its elements land directly
                // under the request, before any IncludeRetElement.
                var node_ = _ortransferTxnQuery;
                if (node_ != null)
                {
                    node_.ToXml(parent);
                }
            }
            {
                var node_ = _includeRetElementList;
                if (node_ != null)
                {
                    // Each string becomes one IncludeRetElement element, in list order; an empty
                    // list writes none.
                    foreach (string item_ in node_)
                    {
                        var elem_ = parent.OwnerDocument.CreateElement("IncludeRetElement");
                        parent.AppendChild(elem_);
                        elem_.AppendChild(parent.OwnerDocument.CreateTextNode(item_.ToString()));
                    }
                }
            }
        }

        internal static TransferQuery FromXml(XmlNode node)
        {
            // Absent attributes and elements leave their fields null, which ToXml later skips.
            var obj = new TransferQuery(false);
            {
                var attr_ = node.Attributes["metaData"];
                if (attr_ != null)
                {
                    // The object is created only when the attribute exists, and the attribute
                    // value is passed to SetAsString.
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
            // The filter is parsed from the request node as a whole, matching how ToXml wrote it,
            // and the field takes whatever that call returns.
            obj._ortransferTxnQuery = Ability.QbfcNet.QbfcNet13.ORTransferTxnQuery.FromXml(node);
            {
                // Only direct IncludeRetElement children match this relative path; when none exist
                // the list stays null.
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
