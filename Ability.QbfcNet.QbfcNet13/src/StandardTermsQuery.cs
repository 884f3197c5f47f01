/*
 * Holds the fields of a standard-terms query request and converts them to and from XML. ToXml puts
 * metaData as an attribute on the given element, lets ORListQuery write its content straight into
 * that element, and appends each IncludeRetElement entry into that same element. FromXml reads the
 * attribute and entries from the node and always parses ORListQuery from the node itself. Because
 * entries are written to and read from the same element, ToXml works on a detached element.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class StandardTermsQuery : IStandardTermsQuery, IQBBase
    {

		#region Private Members

        /// <summary>
        /// Null after FromXml when the node has no metaData attribute.
        /// </summary>
        private QBENmetaDataType _metaData;
        private ORListQuery _orlistQuery;
        private BSTRList _includeRetElementList;
        private ObjectType _type = new ObjectType(typeof(StandardTermsQuery));

		#endregion // Private Members

		#region Constructors
		
        /// <summary>
        /// init true creates an empty wrapper for each of the three data fields. init false leaves
        /// them null until FromXml assigns them.
        /// </summary>
        internal StandardTermsQuery(bool init)
        {
			if (!init) return;
            _metaData = new QBENmetaDataType(true);
            _orlistQuery = new ORListQuery(true);
            _includeRetElementList = new BSTRList(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        internal void ToXml(XmlNode parent)
        {
            //metaData
            if (_metaData?.IsSet() ?? false)
            {
                XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
                // The attribute value comes from GetAsString, whereas the element-valued fields in
                // the add requests use ToXmlString.
                metaDataAttribute.Value = _metaData.GetAsString();
                parent.Attributes.Append(metaDataAttribute);
            }
            //ORListQuery
            ORListQuery orlistQueryOfStandardTermsQuery = _orlistQuery;
            if (orlistQueryOfStandardTermsQuery != null)
            {
                // ORListQuery writes its content straight into parent with no wrapper element, so
                // that content precedes the IncludeRetElement entries appended next.
                orlistQueryOfStandardTermsQuery.ToXml(parent);
            }
            //IncludeRetElement
            BSTRList includeRetElementListOfStandardTermsQuery = _includeRetElementList;
            if (includeRetElementListOfStandardTermsQuery != null)
            {
                foreach (String includeRetElementListVal  in includeRetElementListOfStandardTermsQuery)
                {
                    XmlElement includeRetElementElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
                    // Entries go directly into parent, so parent need not be attached, and
                    // FromXml's direct-child search finds them when the same element is read back.
                    parent.AppendChild(includeRetElementElement);
                    includeRetElementElement.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementListVal.ToString()));
                }
            }
        }

        internal static StandardTermsQuery FromXml(XmlNode node)
        {
            StandardTermsQuery standardTermsQuery = new StandardTermsQuery(false);
            //Attributes
            XmlAttribute metaDataAttribute = node.Attributes["metaData"];
            if (metaDataAttribute != null)
            {
                standardTermsQuery._metaData = new QBENmetaDataType(false);
                standardTermsQuery._metaData.SetAsString(metaDataAttribute.Value);
            }
            // Called unconditionally on the query node itself, so no presence check guards this
            // field. It takes whatever ORListQuery.FromXml returns.
            standardTermsQuery._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);
            //IncludeRetElement
            XmlNodeList includeRetElementElements = node.SelectNodes("IncludeRetElement");
            XmlNodeList includeRetElementResult = includeRetElementElements;
            if (includeRetElementElements != null)
            {
                // Zero matching children leave the list null instead of empty.
                if (includeRetElementResult.Count > 0)
                {
                    standardTermsQuery._includeRetElementList = new BSTRList(false);
                    foreach (XmlNode includeRetElementLoop  in includeRetElementResult)
                    {

                        standardTermsQuery._includeRetElementList.Add(includeRetElementLoop.InnerText);
                    }
                }
            }
            return standardTermsQuery;
        }

		#endregion // Serialization Functions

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

        [XmlElement("ORListQuery")]
        public IORListQuery ORListQuery
        {
            get
            {
                return _orlistQuery;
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

		#endregion // Public Properties

    }
}
