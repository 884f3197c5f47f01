/*
 * Builds a query request for sales tax payment checks and converts it to and from XML. The
 * metaData, iterator and iteratorID values become attributes of the request node. The filter
 * choice writes its own elements straight into that node. IncludeLineItems, IncludeRetElement and
 * OwnerID follow as child elements, and the two lists repeat one element per entry. Every part is
 * optional: ToXml skips null or unset values, and FromXml creates a field only for what the XML
 * contains.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
	public class SalesTaxPaymentCheckQuery : ISalesTaxPaymentCheckQuery, IIteratorRq, IQBBase
	{
		#region private member vars

        QBENmetaDataType _metaData = null;
        QBENiteratorType _iterator = null;
        QBUUIDType _iteratorID = null;
        ORSalesTaxPaymentCheckQuery _orsalesTaxPaymentCheckQuery = null;
        QBBoolType _includeLineItems = null;
        BSTRList _includeRetElementList = null;
        GUIDList _ownerIDList = null;
        ObjectType _type = new ObjectType(typeof(SalesTaxPaymentCheckQuery));

		#endregion

		#region constructor

		/// <summary>
		/// With init true, empty objects are prepared for every part, including both lists. FromXml
		/// passes false so that absent parts stay null.
		/// </summary>
		internal SalesTaxPaymentCheckQuery(bool init)
		{
			if (!init)
				return;

			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orsalesTaxPaymentCheckQuery = new ORSalesTaxPaymentCheckQuery(true);
			_includeLineItems = new QBBoolType(true);
			_includeRetElementList = new BSTRList(true);
            _ownerIDList = new GUIDList(true);
        }

		#endregion

		#region public properties

		///<summary>
		/// Gets the type of this request object.
		///</summary>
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

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator
		{
			get
			{
				return _iterator;
			}
		}

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID
		{
			get
			{
				return _iteratorID;
			}
		}

		[XmlElement("ORSalesTaxPaymentCheckQuery")]
		public IORSalesTaxPaymentCheckQuery ORSalesTaxPaymentCheckQuery
		{
			get
			{
				return _orsalesTaxPaymentCheckQuery;
			}
		}

		[XmlElement("IncludeLineItems")]
		public IQBBoolType IncludeLineItems
		{
			get
			{
				return _includeLineItems;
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

        [XmlElement("OwnerID")]
        public IGUIDList OwnerIDList
        {
            get { return _ownerIDList; }
        }

        #endregion

        #region internal methods

        internal void ToXml(System.Xml.XmlNode parent)
		{
			//optional and unique attributes
			if (_metaData?.IsSet() ?? false)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("metaData");
				attr.Value = _metaData.GetAsString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			if (_iterator?.IsSet() ?? false)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iterator");
				attr.Value = _iterator.GetAsString();
				parent.Attributes.Append(attr);
			}

			//optional and unique attributes
			if (_iteratorID?.IsSet() ?? false)
			{
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("iteratorID");
				attr.Value = _iteratorID.ToString();
				parent.Attributes.Append(attr);
			}

			// The filter writes its chosen criteria directly into parent with no wrapper element,
			// after the attributes and before IncludeLineItems.
			if (_orsalesTaxPaymentCheckQuery != null)
				_orsalesTaxPaymentCheckQuery.ToXml(parent);

			//optional and unique element
			if (_includeLineItems?.IsSet() ?? false)
			{
                System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IncludeLineItems");
				string str = _includeLineItems.ToXmlString();
				if (str != null)
					element.InnerText = str;
				parent.AppendChild(element);
			}

			{
				// Each list entry becomes its own IncludeRetElement element, in list order; an
				// empty list writes nothing.
				if (_includeRetElementList != null)
				{
					foreach (string obj in _includeRetElementList)
					{
                        System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("IncludeRetElement");
						parent.AppendChild(element);
						element.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
					}
				}
			}

            {
                if (_ownerIDList != null)
                {
                    // OwnerID entries are written one element each, always after all
                    // IncludeRetElement elements.
                    foreach (string obj in _ownerIDList)
                    {
                        System.Xml.XmlElement element = parent.OwnerDocument.CreateElement("OwnerID");
                        parent.AppendChild(element);
                        element.AppendChild(parent.OwnerDocument.CreateTextNode(obj.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Restores a query from its request node. Attributes and elements that are not present
        /// leave their fields null.
        /// </summary>
        internal static SalesTaxPaymentCheckQuery FromXml(System.Xml.XmlNode node)
		{
			var obj = new SalesTaxPaymentCheckQuery(false);

			{
                System.Xml.XmlAttribute attr = node.Attributes["metaData"];
				if (attr != null)
				{
					//POD
					obj._metaData = new QBENmetaDataType(false);
					obj._metaData.SetAsString(attr.Value);
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["iterator"];
				if (attr != null)
				{
					//POD
					obj._iterator = new QBENiteratorType(false);
					obj._iterator.SetAsString(attr.Value);
				}
			}

			{
                System.Xml.XmlAttribute attr = node.Attributes["iteratorID"];
				if (attr != null)
				{
					//POD
					obj._iteratorID = new QBUUIDType(false);
					obj._iteratorID.SetAsString(attr.Value);
				}
			}

			// Called without looking for a child element first, because the filter's elements sit
			// directly under node.
			obj._orsalesTaxPaymentCheckQuery = Ability.QbfcNet.QbfcNet13.ORSalesTaxPaymentCheckQuery.FromXml(node);

			{
                System.Xml.XmlElement element = node["IncludeLineItems"];
                System.Xml.XmlNode child = element;
				if (element != null)
				{
					obj._includeLineItems = new QBBoolType(false);
					obj._includeLineItems.SetAsString(child.InnerText);
				}
			}

			{
                System.Xml.XmlNodeList list = node.SelectNodes("IncludeRetElement");
                System.Xml.XmlNodeList children = list;
				//List
				if (list != null && children.Count > 0)
				{
					obj._includeRetElementList = new BSTRList(false);
					foreach (System.Xml.XmlNode child in children)
					{
						obj._includeRetElementList.Add(child.InnerText);
					}
				}
			}

            {
                // Matches only direct OwnerID children. When none are found, the list stays null
                // rather than becoming an empty list.
                System.Xml.XmlNodeList list = node.SelectNodes("OwnerID");
                System.Xml.XmlNodeList children = list;
                //List
                if (list != null && children.Count > 0)
                {
                    obj._ownerIDList = new GUIDList(false);
                    foreach (System.Xml.XmlNode child in children)
                    {
                        obj._ownerIDList.Add(child.InnerText);
                    }
                }
            }

            return obj;
		}

		#endregion
	}
}
