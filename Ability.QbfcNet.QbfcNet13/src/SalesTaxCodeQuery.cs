namespace Ability.QbfcNet.QbfcNet13 
{
	
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>This aggregate is used to query the SalesTaxCode data</para> 
	// <para>SalesTaxCodeQuery is inherited from ISalesTaxCodeQuery</para></summary>
	public class SalesTaxCodeQuery : ISalesTaxCodeQuery 
	{
		/// <summary>
		/// This field has no initialiser. It stays null unless the constructor runs with init true
		/// or FromXml finds a metaData attribute.
		/// </summary>
		private QBENmetaDataType _metaData;	

		private ORListQuery _orlistQuery = null;
		private BSTRList _includeRetElementList = null;
		private ObjectType _type = new ObjectType(typeof(SalesTaxCodeQuery));
		
		/// <summary>
		/// With init false nothing is created, which lets FromXml build up only what the XML
		/// contains.
		/// </summary>
		internal SalesTaxCodeQuery(bool init)
		{
			if(!init)
			   return;
			
			//create base types
			_metaData = new QBENmetaDataType(true);

			//create child
			_orlistQuery = new ORListQuery(true);
			// The list starts empty, so an unfilled query writes no IncludeRetElement elements.
			_includeRetElementList = new BSTRList(true);
		}
		
		/// <summary> SalesTaxCodeQuery Type</summary>
		public IObjectType Type 
		{ 
			get { return _type; }
		}
		
		/// <summary>
		/// <para>metaData enumerated attribute for SalesTaxCodeQuery</para>
		/// <para>MetaData is used to query for details or just IDs when a query</para>
		/// <para>request is made</para>
		/// <para>Enumerated Type  QBENMetadataType</para>
		/// <para>
		/// <para>metaDataNoMetaData</para>
		/// <para>metaDataMetaDataOnly</para>
		/// <para>metaDataMetaDataAndResponseData</para>
		/// </para>
		/// </summary>
		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData 
		{ 
			get { return _metaData; }
		}	

		/// <summary>
		/// <para>OR type aggregate ORListQuery</para>
		/// <para>This aggregate is used to query the SalesTaxCode data.</para>
		/// </summary>
		[XmlElement("ORListQuery")]
		public IORListQuery ORListQuery 
		{ 
			get { return _orlistQuery; }
		}

		/// <summary>
		/// <para>IncludeRetElement BSTR list element for SalesTaxCodeQuery</para>
		/// <para>This list element is only used when a query response “data” </para>
		/// <para>is returned and should be limited to return just </para>
		/// <para>those fields that are needed. This list element can </para>
		/// <para>be repeated to return a list of return fields </para>
		/// <para>(e.g. &lt;IncludedRetElement &gt;Name&lt;IncludedRetElement &gt; </para>
		/// <para>&lt;IncludedRetElement&gt;FullName&lt;IncludedRetElement&gt;)</para>
		/// </summary>
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList 
		{ 
			get { return _includeRetElementList; }
		}

		/// <summary>writes to xml</summary>
		internal void ToXml(XmlNode parent)
		{
			// attribute metaData
			if (_metaData == null ? false : _metaData.IsSet() ) 
			{
				// metaData is written only when it has been explicitly set, so a default query
				// carries no metaData attribute.
				XmlAttribute metaDataAttrib = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttrib.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttrib);
			}

			// Aggregate
			if (_orlistQuery != null)
			{
				// ORListQuery writes its chosen filter elements straight into this query node,
				// with no wrapper element. That is why FromXml reads it back from the same node.
				_orlistQuery.ToXml(parent);
			}
			// List
			if (_includeRetElementList != null)
			{
				// Each entry becomes its own IncludeRetElement element, in list order. Duplicates
				// are written as many times as they appear.
				foreach (string includeRetElementQBSTR in _includeRetElementList)
				{
					XmlElement includeRetElementQBSTRElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(includeRetElementQBSTRElem);
					includeRetElementQBSTRElem.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementQBSTR.ToString()));
				}
			}
		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxCodeQuery FromXml(XmlNode node)
		{
			SalesTaxCodeQuery newSalesTaxCodeQuery = new SalesTaxCodeQuery(false);	

			// attribute metaData
			XmlAttribute metaDataAttrib = node.Attributes["metaData"];
			
			if (metaDataAttrib != null)
			{
				newSalesTaxCodeQuery._metaData = new QBENmetaDataType(false);
				newSalesTaxCodeQuery._metaData.SetAsString(metaDataAttrib.Value);
			}
			// ORListQuery is always parsed from this node, unlike the optional attribute and list.
			// Whatever it returns for a node without filter elements is stored as is.
			newSalesTaxCodeQuery._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml(node);

			// element IncludeRetElement
			XmlNodeList tmpincludeRetElementList = node.SelectNodes("IncludeRetElement");
			// The list is created only when at least one IncludeRetElement exists. With none it
			// stays null, which differs from the empty list made by the init constructor.
			if (tmpincludeRetElementList != null && tmpincludeRetElementList.Count > 0)
			{	
				newSalesTaxCodeQuery._includeRetElementList = new BSTRList(false);
				foreach (XmlNode tmpincludeRetElement in tmpincludeRetElementList)
				{
					// InnerText is stored verbatim, without trimming or checking for duplicates.
					newSalesTaxCodeQuery._includeRetElementList.Add(tmpincludeRetElement.InnerText);
				}
			}

			return newSalesTaxCodeQuery;
		}

	} // end of class
} // end of namespace
