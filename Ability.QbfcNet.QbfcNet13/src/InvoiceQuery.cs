/*
 * Models an invoice query request, its response and the response's list of returned invoices, and
 * converts each to and from System.Xml nodes. The request's ToXml puts metaData, iterator and
 * iteratorID on the parent as attributes. It then lets the ORInvoiceQuery choice write its own
 * elements straight into the parent, followed by the optional flags and the repeated string lists.
 * Each FromXml reverses this. It starts from an instance built with init false, so every field is
 * null, and creates only the fields whose attribute or element is present. The response parses its
 * numeric status attributes with int.TryParse and builds one InvoiceRet per InvoiceRet child. The
 * list type's Append creates an initialized InvoiceRet, adds it and hands it back to be filled.
 */
using System;
using System.Xml;
using Ability;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13 {

    /// <summary>
    /// class that models XmlSchemaType `InvoiceQuery`
    /// </summary>
    public class InvoiceQuery : IInvoiceQuery, IIteratorRq, IQBBase {

        #region Property owner backings
        /// <summary>
        /// Each backing field holds a value wrapper that tracks whether it was set. Fields stay
        /// null for an instance that FromXml built when the matching XML part was absent, so the
        /// getters below can return null.
        /// </summary>
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORInvoiceQuery _orinvoiceQuery;
        private QBBoolType _includeLineItems;
        private QBBoolType _includeLinkedTxns;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        #endregion
        /// <summary>
        /// Returned by Type and describes this class by its CLR type.
        /// </summary>
        readonly ObjectType _type = new ObjectType(typeof(InvoiceQuery));
        /// <summary>
        /// With init true, every field gets a fresh initialized wrapper, so callers can read a
        /// property and set its value directly. With init false, all fields stay null. FromXml
        /// relies on that so that absent XML parts stay null and ToXml later skips them.
        /// </summary>
        internal InvoiceQuery(bool init)
        {
          if(!init) return;
          _metaData = new QBENmetaDataType(true);
          _iterator = new QBENiteratorType(true);
          _iteratorID = new QBUUIDType(true);
          _orinvoiceQuery = new ORInvoiceQuery(true);
          _includeLineItems = new QBBoolType(true);
          _includeLinkedTxns = new QBBoolType(true);
          _includeRetElementList = new BSTRList(true);
          _ownerIDList = new GUIDList(true);
        }
        public IObjectType Type { get { return _type; } }
        /// <summary>
        /// Type `QBENmetaDataType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("metaData")]
        public IQBENmetaDataType metaData { get { return _metaData; } }

        /// <summary>
        /// Type `QBENiteratorType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iterator")]
        public IQBENiteratorType iterator { get { return _iterator; } }

        /// <summary>
        /// Type `QBUUIDType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID { get { return _iteratorID; } }

        /// <summary>
        /// Type `ORInvoiceQueryType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORInvoiceQuery")]
        public IORInvoiceQuery ORInvoiceQuery { get { return _orinvoiceQuery; } }

        /// <summary>
        /// Type `QBBoolType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }

        /// <summary>
        /// Type `QBBoolType`, minOccurs=0
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeLinkedTxns")]
        public IQBBoolType IncludeLinkedTxns { get { return _includeLinkedTxns; } }

        /// <summary>
        /// Type `string`, minOccurs=0, maxOccurs=unbounded
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get{ return _includeRetElementList; } }

        /// <summary>
        /// Type `string`, minOccurs=0, maxOccurs=unbounded
        /// </summary>
        [System.Xml.Serialization.XmlElement("OwnerID")]
        public IGUIDList OwnerIDList { get{ return _ownerIDList; } }



        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The null-conditional check compared with true skips the attribute in two cases: the
            // field is null, or the wrapper reports no value. Either way the attribute is left
            // off, not written as an empty attribute.
            if(_metaData?.IsSet() == true)
            {
              // The attribute is created through the parent's OwnerDocument so it belongs to the
              // same XmlDocument and can be appended to parent.
              var attr_metaData = parent.OwnerDocument.CreateAttribute("metaData");
              attr_metaData.Value = _metaData.GetAsString();
              parent.Attributes.Append(attr_metaData);
            }
            if(_iterator?.IsSet() == true)
            {
              var attr_iterator = parent.OwnerDocument.CreateAttribute("iterator");
              attr_iterator.Value = _iterator.GetAsString();
              parent.Attributes.Append(attr_iterator);
            }
            if(_iteratorID?.IsSet() == true)
            {
              var attr_iteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
              attr_iteratorID.Value = _iteratorID.ToString();
              parent.Attributes.Append(attr_iteratorID);
            }
            // The OR choice writes its elements directly under parent, with no wrapper element.
            // The order of the blocks in this method fixes the element order in the output:
            // choice, IncludeLineItems, IncludeLinkedTxns, IncludeRetElement entries, OwnerID
            // entries. Moving a block changes the emitted order.
            _orinvoiceQuery?.ToXml(parent);
            if(_includeLineItems?.IsSet() == true)
            {
                var el_includeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");

                // A set flag whose ToXmlString returns null is still appended, but as an empty
                // IncludeLineItems element with no text.
                var val_includeLineItems = _includeLineItems.ToXmlString();
                if(val_includeLineItems != null)
                    el_includeLineItems.InnerText = val_includeLineItems;

                parent.AppendChild(el_includeLineItems);
            }
            // Same rule as IncludeLineItems: written only when set, and left empty if ToXmlString
            // returns null.
            if(_includeLinkedTxns?.IsSet() == true)
            {
                var el_includeLinkedTxns = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");

                var val_includeLinkedTxns = _includeLinkedTxns.ToXmlString();
                if(val_includeLinkedTxns != null)
                    el_includeLinkedTxns.InnerText = val_includeLinkedTxns;

                parent.AppendChild(el_includeLinkedTxns);
            }
            // Each list entry becomes its own IncludeRetElement element, in list order. An empty
            // list writes nothing. For example, entries "A" and "B" produce two sibling elements
            // holding those texts.
            if(_includeRetElementList != null )
            {
                foreach(string item_IncludeRetElement in _includeRetElementList)
                {
                    // The element is attached to parent first and then given a text node. The text
                    // is created from the same document, so appending it is valid.
                    System.Xml.XmlElement el_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(el_IncludeRetElement);
                    el_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item_IncludeRetElement.ToString()));
                }
            }
            // OwnerID entries follow the same one-element-per-entry pattern and are appended after
            // all IncludeRetElement elements.
            if(_ownerIDList != null )
            {
                foreach(string item_OwnerID in _ownerIDList)
                {
                    System.Xml.XmlElement el_OwnerID = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(el_OwnerID);
                    el_OwnerID.AppendChild(parent.OwnerDocument.CreateTextNode(item_OwnerID.ToString()));
                }
            }
        }


        /// <summary>
        /// Builds a request from an existing node. Only the parts found in node become objects, so
        /// a round trip through ToXml writes back only what was read.
        /// </summary>
        internal static InvoiceQuery FromXml(System.Xml.XmlNode node)
        {
            // Passing false leaves every field null, so each absent attribute or element below
            // stays null.
            var result = new InvoiceQuery(false);

            // The Attributes indexer yields null when the attribute is missing, and that null is
            // what skips the block.
            var attr_metaData = node.Attributes["metaData"];
            if(attr_metaData != null)
            {
                result._metaData = new QBENmetaDataType(false);
                // The wrapper is created uninitialized and then filled from the raw attribute
                // text. Any parsing of that text is left to SetAsString.
                result._metaData.SetAsString(attr_metaData.Value);
            }

            var attr_iterator = node.Attributes["iterator"];
            if(attr_iterator != null)
            {
                result._iterator = new QBENiteratorType(false);
                result._iterator.SetAsString(attr_iterator.Value);
            }

            var attr_iteratorID = node.Attributes["iteratorID"];
            if(attr_iteratorID != null)
            {
                result._iteratorID = new QBUUIDType(false);
                result._iteratorID.SetAsString(attr_iteratorID.Value);
            }

            // This call is made unconditionally and receives the whole node rather than a child
            // element, because the choice elements sit directly under node. This matches how ToXml
            // writes them.
            result._orinvoiceQuery = Ability.QbfcNet.QbfcNet13.ORInvoiceQuery.FromXml(node);

            // The node indexer returns the first child element with this name. Any later
            // duplicates are ignored.
            var el_includeLineItems = node["IncludeLineItems"];
            if(el_includeLineItems != null)
            {
                result._includeLineItems = new QBBoolType(false);
                result._includeLineItems.SetAsString(el_includeLineItems.InnerText);
            }

            var el_includeLinkedTxns = node["IncludeLinkedTxns"];
            if(el_includeLinkedTxns != null)
            {
                result._includeLinkedTxns = new QBBoolType(false);
                result._includeLinkedTxns.SetAsString(el_includeLinkedTxns.InnerText);
            }
            // SelectNodes with a bare name matches only direct children, in document order. The
            // list is created only when there is at least one match. With none, the field stays
            // null and ToXml writes no IncludeRetElement. For example, three children yield a
            // three-entry list.
            var xmlnodelist_IncludeRetElement = node.SelectNodes("IncludeRetElement");
            if(xmlnodelist_IncludeRetElement != null && xmlnodelist_IncludeRetElement.Count>0 )
            {
                result._includeRetElementList = new BSTRList(false);
                foreach(XmlNode node_IncludeRetElement in xmlnodelist_IncludeRetElement)
                {
                    result._includeRetElementList.Add(node_IncludeRetElement.InnerText);
                }
            }
            // OwnerID texts are added exactly as they appear in the InnerText of each matching
            // child.
            var xmlnodelist_OwnerID = node.SelectNodes("OwnerID");
            if(xmlnodelist_OwnerID != null && xmlnodelist_OwnerID.Count>0 )
            {
                result._ownerIDList = new GUIDList(false);
                foreach(XmlNode node_OwnerID in xmlnodelist_OwnerID)
                {
                    result._ownerIDList.Add(node_OwnerID.InnerText);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// class that models XmlSchemaComplexType `InvoiceQueryRs`
    /// </summary>
    public class InvoiceQueryRs : IInvoiceQueryRs, IResponse {

        #region Property owner backings
        /// <summary>
        /// Status values are plain strings and ints, not wrappers. The ints default to 0 when never
        /// parsed.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        private InvoiceRetList _invoiceRetList;
        #endregion
        readonly ResponseType _type = new ResponseType(typeof(InvoiceQueryRs));
        /// <summary>
        /// With init true, only an empty result list is created. The status fields stay null or 0.
        /// </summary>
        internal InvoiceQueryRs(bool init)
        {
          if(!init) return;
          _invoiceRetList = new InvoiceRetList(true);
        }
        public IResponseType Type { get { return _type; } }
        /// <summary>
        /// Detail exposes the returned invoice list through the general IQBBase view.
        /// </summary>
        public IQBBase Detail { get { return InvoiceRetList; } }
        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

        /// <summary>
        /// Type `QBXMLMsgsRsType`
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public string iteratorID { get { return _iteratorID; } }

        /// <summary>
        /// Type `InvoiceRet`, minOccurs=0, maxOccurs=unbounded
        /// </summary>
        [System.Xml.Serialization.XmlElement("InvoiceRet")]
        public IInvoiceRetList InvoiceRetList { get{ return _invoiceRetList; } }



        /// <summary>
        /// Writes every status attribute that holds a value, then one InvoiceRet child element per
        /// list entry. Each child is built by the entry's own ToXml.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The string attributes are written only when non-null. statusCode, retCount and
            // iteratorRemainingCount are ints and are always written. A response that never had
            // them set therefore emits statusCode="0", retCount="0" and
            // iteratorRemainingCount="0".
            if(_requestID != null)
            {
              var attr_requestID = parent.OwnerDocument.CreateAttribute("requestID");
              attr_requestID.Value = _requestID.ToString();
              parent.Attributes.Append(attr_requestID);
            }
            var attr_statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attr_statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attr_statusCode);
            if(_statusSeverity != null)
            {
              var attr_statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
              attr_statusSeverity.Value = _statusSeverity.ToString();
              parent.Attributes.Append(attr_statusSeverity);
            }
            if(_statusMessage != null)
            {
              var attr_statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
              attr_statusMessage.Value = _statusMessage.ToString();
              parent.Attributes.Append(attr_statusMessage);
            }
            var attr_retCount = parent.OwnerDocument.CreateAttribute("retCount");
            attr_retCount.Value = _retCount.ToString();
            parent.Attributes.Append(attr_retCount);
            var attr_iteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attr_iteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(attr_iteratorRemainingCount);
            if(_iteratorID != null)
            {
              var attr_iteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
              attr_iteratorID.Value = _iteratorID.ToString();
              parent.Attributes.Append(attr_iteratorID);
            }
            if(_invoiceRetList != null )
            {
                // The foreach casts each IInvoiceRet entry to InvoiceRet, so every entry must be
                // an InvoiceRet instance. Any other implementation makes the cast throw
                // InvalidCastException.
                foreach(InvoiceRet item_InvoiceRet in _invoiceRetList)
                {
                    System.Xml.XmlElement el_InvoiceRet = parent.OwnerDocument.CreateElement("InvoiceRet");
                    // The InvoiceRet element is attached to parent before the entry's ToXml fills
                    // it. The entry writes inside this element, not into parent.
                    parent.AppendChild(el_InvoiceRet);
                    item_InvoiceRet.ToXml(el_InvoiceRet);
                }
            }
        }


        internal static InvoiceQueryRs FromXml(System.Xml.XmlNode node)
        {
            // Built with init false. When the node has no InvoiceRet children, _invoiceRetList
            // stays null, and InvoiceRetList and Detail then return null rather than an empty
            // list.
            var result = new InvoiceQueryRs(false);

            var attr_requestID = node.Attributes["requestID"];
            if(attr_requestID != null)
            {
                result._requestID = attr_requestID.Value;
            }

            var attr_statusCode = node.Attributes["statusCode"];
            // A missing or non-numeric value leaves the field at 0. For example, statusCode="500"
            // gives 500, while statusCode="x" gives 0.
            if(attr_statusCode != null && int.TryParse(attr_statusCode.Value, out int val_statusCode))
            {
                result._statusCode = val_statusCode;
            }

            var attr_statusSeverity = node.Attributes["statusSeverity"];
            if(attr_statusSeverity != null)
            {
                result._statusSeverity = attr_statusSeverity.Value;
            }

            var attr_statusMessage = node.Attributes["statusMessage"];
            if(attr_statusMessage != null)
            {
                result._statusMessage = attr_statusMessage.Value;
            }

            var attr_retCount = node.Attributes["retCount"];
            // Same TryParse rule: a missing or unparseable retCount stays 0.
            if(attr_retCount != null && int.TryParse(attr_retCount.Value, out int val_retCount))
            {
                result._retCount = val_retCount;
            }

            var attr_iteratorRemainingCount = node.Attributes["iteratorRemainingCount"];
            if(attr_iteratorRemainingCount != null && int.TryParse(attr_iteratorRemainingCount.Value, out int val_iteratorRemainingCount))
            {
                result._iteratorRemainingCount = val_iteratorRemainingCount;
            }

            var attr_iteratorID = node.Attributes["iteratorID"];
            if(attr_iteratorID != null)
            {
                result._iteratorID = attr_iteratorID.Value;
            }
            // Each InvoiceRet child is parsed by InvoiceRet.FromXml and added in document order.
            var xmlnodelist_InvoiceRet = node.SelectNodes("InvoiceRet");
            if(xmlnodelist_InvoiceRet != null && xmlnodelist_InvoiceRet.Count>0 )
            {
                result._invoiceRetList = new InvoiceRetList(false);
                foreach(XmlNode node_InvoiceRet in xmlnodelist_InvoiceRet)
                {
                    result._invoiceRetList.Add(InvoiceRet.FromXml(node_InvoiceRet));
                }
            }
            return result;
        }
    }

    /// <summary>
    /// class that models list XmlSchemaSimpleType `InvoiceRetList`
    /// </summary>
    public class InvoiceRetList : QBBaseListType<IInvoiceRet>, IInvoiceRetList {
        readonly ObjectType _type = new ObjectType(typeof(InvoiceRetList));

		    /// <summary>
		    /// The init flag is ignored, so both construction paths behave the same.
		    /// </summary>
		    internal InvoiceRetList(bool init){}

        public override IObjectType Type { get { return _type; } }

        /// <summary>
        /// Creates an initialized InvoiceRet, adds it to this list and returns it, so the caller
        /// fills its fields in place. Calling Append twice leaves two separate entries.
        /// </summary>
        public override IInvoiceRet Append()
        {
            var item = new InvoiceRet(true);
            Add(item);
            return item;
        }
    }
}
