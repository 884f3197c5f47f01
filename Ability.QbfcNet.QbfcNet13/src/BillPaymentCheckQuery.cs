using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// This aggregate is used to query the QuickBooks company file for existing BillPaymentChecks.<para/>
    /// QUERY FILTERING AND DATA SELECTION
    /// You cannot specify a field to filter on in this query.
    /// </summary>
    public class BillPaymentCheckQuery : IBillPaymentCheckQuery, IIteratorRq, IQBBase
    {
        private QBENmetaDataType _metaData;
        private QBENiteratorType _iterator;
        private QBUUIDType _iteratorID;
        private ORTxnQuery _ortxnQuery;
        private QBBoolType _includeLineItems;
        private BSTRList _includeRetElementList;
        private GUIDList _ownerIDList;
        private ObjectType _type = new ObjectType(typeof(BillPaymentCheckQuery));

        /// <summary>
        /// init true gives every field an empty wrapper or list; init false leaves them null for
        /// FromXml.
        /// </summary>
        internal BillPaymentCheckQuery(bool init)
        {
            if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortxnQuery = new ORTxnQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }

        /// <summary>
        /// The Object Type. [Read Only]
        /// <para>The Object type identifies the aggregate and any corresponding add / mod / and rets aggregates</para>
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// (Optiona)Indicates how much metadata is returned for each object in the response.
        /// <para>Legal values are:</para>
        /// <para><c>MetaDataOnly</c> - Instructs QuickBooks to return the list identifiers and edit sequences for each object selected by the request.</para>
        /// <para><c>MetaDataAndResponseData</c> - Instructs QuickBooks to return the complete properties of each object specified in the request filter.</para>
        /// <para><c>ResponseDataOnly</c> - This value instructs QuickBooks to return the complete set of properties for each object selected in the query filter.</para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("metaData")]
        public IQBENmetaDataType metaData { get { return _metaData; } }

        /// <summary>
        /// (Optional)If this is the first call in an iteration, set iterator="Start".
        /// <para>If this is a continuation of an iteration, set iterator="Continue".</para>
        /// <para>If you want to end an iteration before all result objects are returned, set iterator="Stop".</para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iterator")]
        public IQBENiteratorType iterator { get { return _iterator; } }

        /// <summary>
        /// (Optional)This attribute must contain the iteratorID value returned from the web connector on the response to the first call in an iteration.
        /// <para>In the first request of an iteration, it is omitted.</para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public IQBUUIDType iteratorID { get { return _iteratorID; } }

        /// <summary>
        /// (Optional)This aggregate identifies objects to be returned by the query according to criteria.
        /// <para>QueryOR and QueryAND choices are available in this aggregate. See pg. 21 for specific usage rules. (ORTxnQuery; pg. 722)</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORTxnQuery")]
        public IORTxnQuery ORTxnQuery { get { return _ortxnQuery; } }

        /// <summary>
        /// (Optional)Indicates whether to include expense and item lines in the query response.
        /// <para>Include line items or not.</para>
        /// <para>Default: True</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeLineItems")]
        public IQBBoolType IncludeLineItems { get { return _includeLineItems; } }

        /// <summary>
        /// (Optional)Use this field to include elements that are normally omitted from the response.<para/>
        /// <para>The response normally includes certain elements, such as RefNumber, that may not be interesting to the caller.
        /// The IncludeRetElement element (a QBXML Request element) tells your QuickBooks to include the specified requested element in the response. In order to specify multiple elements to include, add multiple IncludeRetElement elements.<para/>
        /// String, no default.
        /// Format: Simple alphanumeric name of element. Use element name like RefNumber rather than AggregateName/ElementName for this value.</para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("IncludeRetElement")]
        public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

        /// <summary>
        /// (Optional)Restrict the response to transactions that are owned by a user, such as a company file administrator, working remotely.
        /// <para>If no OwnerID is specified, then the response will only return transactions owned by the master administrator.</para>
        /// <para>This element is available for QBXML versions 8.0 and above. 
        /// </para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("OwnerID")]
        public IGUIDList OwnerIDList { get { return _ownerIDList; } }

        internal void ToXml(XmlNode parent)
        {
            // Each attribute is written only when set, so a plain query carries no metaData,
            // iterator or iteratorID.
            if (_metaData != null && _metaData.IsSet())
            {
                XmlAttribute metaData = parent.OwnerDocument.CreateAttribute("metaData");
                metaData.Value = _metaData.GetAsString();
                parent.Attributes.Append(metaData);
            }
            if (_iterator != null && _iterator.IsSet())
            {
                XmlAttribute iterator = parent.OwnerDocument.CreateAttribute("iterator");
                iterator.Value = _iterator.GetAsString();
                parent.Attributes.Append(iterator);
            }
            if (_iteratorID != null && _iteratorID.IsSet())
            {
                XmlAttribute iteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                // Unlike metaData and iterator, which use GetAsString, the ID is written through
                // ToString.
                iteratorID.Value = _iteratorID.ToString();
                parent.Attributes.Append(iteratorID);
            }
            if (_ortxnQuery != null)
            {
                // The query filter choice writes its own element straight into parent, as the
                // branch decides the element name.
                _ortxnQuery.ToXml(parent);
            }
            // A query built by FromXml without IncludeLineItems leaves this member null, so it is
            // skipped when written back.
            if (_includeLineItems != null && _includeLineItems.IsSet())
            {
                XmlElement includeLineItems = parent.OwnerDocument.CreateElement("IncludeLineItems");
                string includeLineItemsValue = _includeLineItems.ToXmlString();
                if (includeLineItemsValue != null)
                {
                    includeLineItems.InnerText = includeLineItemsValue;
                }
                parent.AppendChild(includeLineItems);
            }
            // Repeated elements follow the filter and IncludeLineItems, each list entry giving one
            // element in list order; here IncludeRetElement goes inside the query node.
            if (_includeRetElementList != null)
            {
                foreach (string includeRetElementListValue in _includeRetElementList)
                {
                    XmlElement includeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(includeRetElement);
                    includeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListValue.ToString()));
                }
            }
            if (_ownerIDList != null) 
            { 
                foreach (string ownerIDListValue in _ownerIDList)
                {
                    XmlElement ownerID = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(ownerID);
                    ownerID.AppendChild(parent.OwnerDocument.CreateTextNode(ownerIDListValue.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads a query node; a missing attribute or element leaves its field null.
        /// </summary>
        internal static BillPaymentCheckQuery FromXml(XmlNode node)
        {
            BillPaymentCheckQuery billPaymentCheckQuery = new BillPaymentCheckQuery(false);
            {
                XmlAttribute metaDataXmlAttribute = node.Attributes["metaData"];
                if (metaDataXmlAttribute != null)
                {
                    billPaymentCheckQuery._metaData = new QBENmetaDataType(false);
                    billPaymentCheckQuery._metaData.SetAsString(metaDataXmlAttribute.Value);
                }
            }
            {
                XmlAttribute iteratorXmlAttribute = node.Attributes["iterator"];
                if (iteratorXmlAttribute != null)
                {
                    billPaymentCheckQuery._iterator = new QBENiteratorType(false);
                    billPaymentCheckQuery._iterator.SetAsString(iteratorXmlAttribute.Value);
                }
            }
            {
                XmlAttribute iteratorIDXmlAttribute = node.Attributes["iteratorID"];
                if (iteratorIDXmlAttribute != null)
                {
                    billPaymentCheckQuery._iteratorID = new QBUUIDType(false);
                    billPaymentCheckQuery._iteratorID.SetAsString(iteratorIDXmlAttribute.Value);
                }
            }
            {
                    // The filter choice is always read from the query node itself, whether or not
                    // any filter element is there.
                    billPaymentCheckQuery._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
            }
            {
                XmlElement includeLineItems = node["IncludeLineItems"];
                if (includeLineItems != null)
                {
                    billPaymentCheckQuery._includeLineItems = new QBBoolType(false);
                    billPaymentCheckQuery._includeLineItems.SetAsString(includeLineItems.InnerText);
                }
            }
            {
                 XmlNodeList includeRetElementList = node.SelectNodes("IncludeRetElement");
                if (includeRetElementList != null  && includeRetElementList.Count>0)
                {
                    billPaymentCheckQuery._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode nodeinList in includeRetElementList)
                    {
                        billPaymentCheckQuery._includeRetElementList.Add(nodeinList.InnerText);
                    }
                }
            }
            {
                 // OwnerID values are kept as raw text; with none present the list stays null.
                 XmlNodeList ownerIDList= node.SelectNodes("OwnerID");
                if (ownerIDList != null  && ownerIDList.Count>0)
                {
                    billPaymentCheckQuery._ownerIDList = new GUIDList(false);
                    foreach (XmlNode nodeinList in ownerIDList)
                    {
                        billPaymentCheckQuery._ownerIDList.Add(nodeinList.InnerText);
                    }
                }
            }
            return billPaymentCheckQuery;
        }
    }
}
