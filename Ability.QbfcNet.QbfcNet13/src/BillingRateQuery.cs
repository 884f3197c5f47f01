/*
 * Describes a billing-rate query request: an optional metaData attribute, a choice of query
 * criteria held in ORBillingRateQuery, and a list of element names to include in the returned
 * records. ToXml writes metaData as an attribute, has the criteria write directly onto the same
 * node, then adds one IncludeRetElement per list entry in list order. FromXml reads these parts
 * back from a node in the same way.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class BillingRateQuery: IBillingRateQuery, IQBBase
    {
        private QBENmetaDataType _metaData;
        private ORBillingRateQuery _orbillingRateQuery;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(BillingRateQuery));
        /// <summary>
        /// With init true the parts start as empty objects; with false they stay null so that
        /// FromXml sets only what it finds.
        /// </summary>
        internal BillingRateQuery(bool init)
        {
            if (!init)
            {
                return;
            }
            _metaData = new QBENmetaDataType(true);
            _orbillingRateQuery = new ORBillingRateQuery(true);
            _includeRetElementList = new BSTRList(true);
        }
        #region Public Properties
        public IObjectType Type
        {
            get
            {
                return _type;
            }
        }
        [XmlAttribute("metaData")]
        public IQBENmetaDataType metaData
        {
			get
			{
				return _metaData;
			}
		}
        [XmlElement("ORBillingRateQuery")]
		public IORBillingRateQuery ORBillingRateQuery
        {
			get
			{
				return _orbillingRateQuery;
			}
		}

        [XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
        {
			get
			{
				return _includeRetElementList;
			}
		}


        #endregion
        #region internal Methods

        internal void ToXml(XmlNode parent)
        {
            if ((_metaData != null) && _metaData.IsSet())
            {
                System.Xml.XmlAttribute attribute_metaData = parent.OwnerDocument.CreateAttribute("metaData");
                attribute_metaData.Value = _metaData.GetAsString();
                parent.Attributes.Append(attribute_metaData);
            }

            if (_orbillingRateQuery != null)
            {
                // Written onto the parent, not into a wrapper, so the chosen criteria elements
                // become direct children of the query node.
                _orbillingRateQuery.ToXml(parent);
            }
            
            // Each string becomes its own element: a list holding "ListID" and "Name" gives two
            // IncludeRetElement children, and an empty list writes none.
            if (_includeRetElementList != null)
            {
                foreach (string val in _includeRetElementList)
                {
                    XmlElement element_IncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    parent.AppendChild(element_IncludeRetElement);
                    element_IncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(val.ToString()));
                }
            }
        }
        
        internal static BillingRateQuery FromXml(XmlNode node)
        { 
            BillingRateQuery retnode = new BillingRateQuery(false);
            XmlAttribute attribute_metaData = node.Attributes["metaData"];
            if (attribute_metaData != null)
            {
                retnode._metaData = new QBENmetaDataType(false);
                retnode._metaData.SetAsString(attribute_metaData.Value);
            }

            // Called with the whole node and without a presence check, since the criteria elements
            // sit directly under it.
            retnode._orbillingRateQuery = Ability.QbfcNet.QbfcNet13.ORBillingRateQuery.FromXml(node);		    
            // A bare name matches direct children only; the list is created only when at least one
            // match exists, otherwise the field stays null.
            XmlNodeList list_includeRetElement = node.SelectNodes("IncludeRetElement");
            if (list_includeRetElement != null && list_includeRetElement.Count > 0)
            {
                retnode._includeRetElementList = new BSTRList( false );
                foreach (XmlNode node_includeRetElement in list_includeRetElement)
                {
                    retnode._includeRetElementList.Add(node_includeRetElement.InnerText);
                }
            }
            return retnode;
        }
        #endregion
    }
}
