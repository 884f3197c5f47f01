using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Type that represents the query request for the Estimate object.<br/>
    /// This class contains following properties.<br/>
    /// <br/>
    /// + <see cref="ORTxnQuery"/> : Type <see cref="IORTxnQuery"/> (Required)<br/>
    /// <br/>
    /// + <see cref="IncludeLineItems"/> : Type <see cref="IQBBoolType"/> (Optional)<br/>
    /// <br/>
    /// + <see cref="IncludeLinkedTxns"/> : Type <see cref="IQBBoolType"/> (Optional)<br/>
    /// <br/>
    /// + <see cref="IncludeRetElementList"/> : Type <see cref="IBSTRList"/> (Optional)<br/>
    /// <br/>
    /// + <see cref="OwnerIDList"/> : Type <see cref="IGUIDList"/> (Optional)<br/>
    /// <br/>
    /// </summary>
    public class EstimateQuery : IEstimateQuery
    {
        /// <summary>
        /// MetaDataType : default value = metaDataAndResponseData
        /// </summary>
        private QBENmetaDataType _metaData = null;
        /// <summary>
        /// IteratorType : default value = Start
        /// </summary>
        private QBENiteratorType _iterator = null;
        /// <summary>
        /// IteratorIDType : max length = 50
        /// </summary>
        private QBUUIDType _iteratorID = null;
        /// <summary>
        /// A filter for the Estimates that are returned from the query.<br/>
        /// This field is required.
        /// </summary>
        private ORTxnQuery _ortxnQuery = null;
        /// <summary>
        /// Set to true to include line items in the response. The line items are not present by default.<br/>
        /// </summary>
        private QBBoolType _includeLineItems = null;
        /// <summary>
        /// Set to true to include linked txn data in the response. The linked txn data is not returned by default.<br/>
        /// </summary>
        private QBBoolType _includeLinkedTxns = null;
        /// <summary>
        /// Use this repeatable field in <see cref="ORTxnQuery"/> to filter for detail return fields to include in each EstimateRet. <br/>
        /// For example, the Memo field is returned in Estimate and all EstimateRet objects by default. <br/>
        /// However, a request with this field set to ListID and Memo will return the ListID and Memo fields in each EstimateRet for all Estimates that ended up hitting an error. <br/>
        /// The ListID is always returned as the identifier for the Estimate entry.
        /// </summary>
        private BSTRList _includeRetElementList = null;
        /// <summary>
        /// Return this element if one or more OwnerIDs have been set in your application preferences. <br/>
        /// For more information, see [Add/Edit multiple subscription connections](https://developer.intuit.com/docs/0100_quickbooks_online/0400_features_and_settings/0104_Multiple_subscription_connections#/Add_or_Edit_multiple_subscription_connections).<br/>
        /// 
        /// </summary>
        private GUIDList _ownerIDList = null;

        /// <summary>
        /// Type of Class for Estimate query rq
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EstimateQuery));

        #region Constructors and method 

        /// <summary>
        /// With init true every field gets a fresh instance so callers can fill it in; with init
        /// false all fields stay null and only FromXml assigns the ones present in the XML.
        /// </summary>
        internal EstimateQuery(
            bool init)
        {
            // FromXml passes false so that elements absent from the input remain null and are
            // skipped again by ToXml.
            if (!init) { return; }
            
            _metaData = new QBENmetaDataType(true);
            _iterator = new QBENiteratorType(true);
            _iteratorID = new QBUUIDType(true);
            _ortxnQuery = new ORTxnQuery(true);
            _includeLineItems = new QBBoolType(true);
            _includeLinkedTxns = new QBBoolType(true);
            _includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);

        }

        #endregion Constructors and methods

        #region IEstimateQuery Members

        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// MetaDataType
        /// <br/>Type : <see cref="IQBENmetaDataType"/>
        /// <br/>Default value : metaDataAndResponseData
        /// </summary>
        [XmlAttribute(AttributeName = "metaData")]
        public IQBENmetaDataType metaData
        {
            get { return _metaData; }
        }

        /// <summary>
        /// IteratorType
        /// <br/>Type : <see cref="IQBENiteratorType"/>
        /// <br/>Default value : Start
        /// </summary>
        [XmlAttribute(AttributeName = "iterator")]
        public IQBENiteratorType iterator
        {
            get { return _iterator; }
        }

        /// <summary>
        /// IteratorIDType
        /// <br/>Type : <see cref="IQBUUIDType"/><br/>
        /// <br/>Max length : 50 characters
        /// </summary>
        [XmlAttribute(AttributeName = "iteratorID")]
        public IQBUUIDType iteratorID
        {
            get { return _iteratorID; }
        }

        /// <summary>
        /// A filter for the Estimates that are returned from the query.<br/>
        /// <br/>Type : <see cref="IORTxnQuery"/>
        /// <br/> This field is required.<br/>
        /// </summary>
        [XmlElement(ElementName = "ORTxnQuery")]
        public IORTxnQuery ORTxnQuery
        {
            get { return _ortxnQuery; }
        }

        /// <summary>
        /// Set to true to include line items in the response. The line items are not present by default.
        /// <br/>Type : <see cref="IQBBoolType"/><br/>
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "IncludeLineItems")]
        public IQBBoolType IncludeLineItems
        {
            get { return _includeLineItems; }
        }

        /// <summary>
        /// Set to true to include linked txn data in the response. The linked txn data is not returned by default.
        /// <br/>Type : <see cref="IQBBoolType"/><br/>
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "IncludeLinkedTxns")]
        public IQBBoolType IncludeLinkedTxns
        {
            get { return _includeLinkedTxns; }
        }

        /// <summary>
        /// Use this repeatable field in <see cref="ORTxnQuery"/> to filter for detail return fields to include in each EstimateRet. <br/>
        /// For example, the Memo field is returned in Estimate and all EstimateRet objects by default. <br/>
        /// However, a request with this field set to ListID and Memo will return the ListID and Memo fields in each EstimateRet for all Estimates that ended up hitting an error. <br/>
        /// The ListID is always returned as the identifier for the Estimate entry.
        /// <br/>Type : <see cref="IBSTRList"/><br/>
        /// <br/>Max length : 4000 characters
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "IncludeRetElement")]
        public IBSTRList IncludeRetElementList
        {
            get { return _includeRetElementList; }
        }

        /// <summary>
        /// Return this element if one or more OwnerIDs have been set in your application preferences. <br/>
        /// For more information, see [Add/Edit multiple subscription connections](https://developer.intuit.com/docs/0100_quickbooks_online/0400_features_and_settings/0104_Multiple_subscription_connections#/Add_or_Edit_multiple_subscription_connections).<br/>
        /// <br/>Type : <see cref="IGUIDList"/><br/>
        /// <br/> This field is optional.<br/>
        /// 
        /// </summary>
        [XmlElement(ElementName = "OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return _ownerIDList; }
        }

        #endregion


        #region Experimental

        internal void ToXml(XmlNode parent)
        {
            // Attributes are written only when the value has been set, so an untouched default
            // instance adds no metaData, iterator or iteratorID attribute.
            if (_metaData?.IsSet() == true)
            {
                XmlAttribute xa = parent.OwnerDocument.CreateAttribute("metaData");
                xa.Value = _metaData.GetAsString();
                parent.Attributes.Append(xa);
            }
            if (_iterator?.IsSet() == true)
            {
                XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iterator");
                xa.Value = _iterator.GetAsString();
                parent.Attributes.Append(xa);
            }
            // Unlike the two enum attributes above, the iterator ID is written with ToString
            // rather than GetAsString.
            if (_iteratorID?.IsSet() == true)
            {
                XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iteratorID");
                xa.Value = _iteratorID.ToString();
                parent.Attributes.Append(xa);
            }

            // ORTxnQuery writes its own elements directly into the parent, so its output comes
            // before the include flags and lists, and that order is kept in the emitted XML.
            _ortxnQuery?.ToXml(parent);
            // The flag element is written only when set; a null string from ToXmlString leaves an
            // empty element rather than skipping it.
            if (_includeLineItems?.IsSet() == true)
            {
                XmlElement xmlElement = parent.OwnerDocument.CreateElement("IncludeLineItems");
                string innerText = _includeLineItems.ToXmlString();
                if (innerText != null) xmlElement.InnerText = innerText;
                parent.AppendChild(xmlElement);
            }

            if (_includeLinkedTxns?.IsSet() == true)
            {
                XmlElement xmlElement = parent.OwnerDocument.CreateElement("IncludeLinkedTxns");
                string innerText = _includeLinkedTxns.ToXmlString();
                if (innerText != null) xmlElement.InnerText = innerText;
                parent.AppendChild(xmlElement);
            }

            // Each list entry becomes its own IncludeRetElement sibling; an empty list emits
            // nothing.
            if (_includeRetElementList != null)
            {
                foreach (var child in _includeRetElementList)
                {
                    XmlElement xmlElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(xmlElement);
                    // The element is attached to the parent before its text is added, which keeps
                    // each value inside its own element.
                    xmlElement.AppendChild(parent.OwnerDocument.CreateTextNode(child.ToString()));
                }
            }

            if (_ownerIDList != null)
            {
                foreach (var child in _ownerIDList)
                {
                    XmlElement xmlElement = parent.OwnerDocument.CreateElement("OwnerID");
                    parent.AppendChild(xmlElement);
                    xmlElement.AppendChild(parent.OwnerDocument.CreateTextNode(child.ToString()));
                }
            }
        }

        /// <summary>
        /// Reads the attributes and child elements of one request node; anything missing from the
        /// node stays null in the result.
        /// </summary>
        internal static EstimateQuery FromXml(XmlNode node)
        {
            EstimateQuery req = new EstimateQuery(false);

            // An absent attribute leaves the field null rather than holding an unset default,
            // unlike the init constructor.
            if (node.Attributes["metaData"] is var metaDataAttribute && metaDataAttribute != null)
            {
                req._metaData = new QBENmetaDataType(false);
                req._metaData.SetAsString(metaDataAttribute.Value);
            }

            if (node.Attributes["iterator"] is var iteratorAttribute && iteratorAttribute != null)
            {
                req._iterator = new QBENiteratorType(false);
                req._iterator.SetAsString(iteratorAttribute.Value);
            }

            if (node.Attributes["iteratorID"] is var iteratorIDAttribute && iteratorIDAttribute != null)
            {
                req._iteratorID = new QBUUIDType(false);
                req._iteratorID.SetAsString(iteratorIDAttribute.Value);
            }

            // Always assigned from the same node, because the filter elements sit directly under
            // the request node and not inside a wrapper.
            req._ortxnQuery = Ability.QbfcNet.QbfcNet13.ORTxnQuery.FromXml(node);
            // The indexer returns only the first child with this name, so any repeats are ignored.
            if (node["IncludeLineItems"] is var xn && xn != null)
            {
                req._includeLineItems = new QBBoolType(false);
                req._includeLineItems.SetAsString(xn.InnerText);
            }
            if (node["IncludeLinkedTxns"] is var xn1 && xn1 != null)
            {
                req._includeLinkedTxns = new QBBoolType(false);
                req._includeLinkedTxns.SetAsString(xn1.InnerText);
            }

            // SelectNodes with a bare name matches direct children only; when there are none the
            // list stays null instead of empty.
            if (node.SelectNodes("IncludeRetElement") is var xnl && xnl != null && xnl.Count > 0)
            {
                req._includeRetElementList = new BSTRList(false);
                foreach (XmlNode xn2 in xnl)
                {
                    req._includeRetElementList.Add(xn2.InnerText);
                }
            }

            if (node.SelectNodes("OwnerID") is var xnl1 && xnl1 != null && xnl1.Count > 0)
            {
                req._ownerIDList = new GUIDList(false);
                foreach (XmlNode xn2 in xnl1)
                {
                    req._ownerIDList.Add(xn2.InnerText);
                }
            }

            return req;
        }
        #endregion
    }
}
