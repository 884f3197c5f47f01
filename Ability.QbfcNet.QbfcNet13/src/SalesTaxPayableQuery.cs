namespace Ability.QbfcNet.QbfcNet13 
{
	
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>This aggregate is used to query the SalesTaxPayable data</para> 
	// <para>SalesTaxPayableQuery is inherited from ISalesTaxPayableQuery</para></summary>
	public class SalesTaxPayableQuery : ISalesTaxPayableQuery 
	{
		/// <summary>
		/// This field has no initialiser. It is null unless init is true or the XML carries
		/// metaData.
		/// </summary>
		private QBENmetaDataType _metaData;	

		/// <summary>
		/// AsOfDate is the cut-off for the payable amounts returned. When unset, the element is
		/// omitted entirely.
		/// </summary>
		private QBDateType _asOfDate = null;
		private BSTRList _includeRetElementList = null;
		private ObjectType _type = new ObjectType(typeof(SalesTaxPayableQuery));
		
		/// <summary>
		/// With init false every part stays null, so FromXml reflects only what the XML holds.
		/// </summary>
		internal SalesTaxPayableQuery(bool init)
		{
			if(!init)
			   return;
			
			//create base types
			_metaData = new QBENmetaDataType(true);

			//create primitive types
			_asOfDate = new QBDateType(true);

			//create child
			_includeRetElementList = new BSTRList(true);
		}
		
		/// <summary> SalesTaxPayableQuery Type</summary>
		public IObjectType Type 
		{ 
			get { return _type; }
		}
		
		/// <summary>
		/// <para>metaData enumerated attribute for SalesTaxPayableQuery</para>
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
		/// <para>AsOfDate - Element of SalesTaxPayableQueryRq</para>
		/// <para>AsOfDate is the input specified to return payable amounts up to this date.</para>
		/// <para>Date time type is YYYY-MM-DD</para>
		/// </summary>
		[XmlElement("AsOfDate")]
		public IQBDateType AsOfDate 
		{ 
			get { return _asOfDate; }
		}

		/// <summary>
		/// <para>IncludeRetElement BSTR list element for SalesTaxPayableQuery</para>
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
				// metaData is emitted only when explicitly set, so an untouched query sends no
				// attribute.
				XmlAttribute metaDataAttrib = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttrib.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttrib);
			}


			// Element AsOfDate
			if (_asOfDate != null ? _asOfDate.IsSet() : false) 
			{
				XmlElement asOfDateElem = parent.OwnerDocument.CreateElement("AsOfDate");
				// The element is appended even if ToXmlString returns null. In that case it is
				// written empty.
				string tmpasOfDate = _asOfDate.ToXmlString();
				if (tmpasOfDate != null)
				{
					asOfDateElem.InnerText = tmpasOfDate;
				}
				parent.AppendChild(asOfDateElem);
			}

			// List
			if (_includeRetElementList != null)
			{
				// IncludeRetElement entries are written after AsOfDate, keeping AsOfDate first
				// among the child elements.
				foreach (string includeRetElementQBSTR in _includeRetElementList)
				{
					XmlElement includeRetElementQBSTRElem = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(includeRetElementQBSTRElem);
					includeRetElementQBSTRElem.AppendChild(parent.OwnerDocument.CreateTextNode(includeRetElementQBSTR.ToString()));
				}
			}
		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxPayableQuery FromXml(XmlNode node)
		{
			// Start uninitialised so that absent parts stay null after parsing.
			SalesTaxPayableQuery newSalesTaxPayableQuery = new SalesTaxPayableQuery(false);	

			// attribute metaData
			XmlAttribute metaDataAttrib = node.Attributes["metaData"];
			
			if (metaDataAttrib != null)
			{
				newSalesTaxPayableQuery._metaData = new QBENmetaDataType(false);
				newSalesTaxPayableQuery._metaData.SetAsString(metaDataAttrib.Value);
			}
			// element AsOfDate
			XmlElement tmpasOfDateElement = node["AsOfDate"];
			
			if (tmpasOfDateElement != null)
			{
				// The text is passed to SetAsString unchanged. Any format handling happens inside
				// QBDateType.
				newSalesTaxPayableQuery._asOfDate = new QBDateType(false);	
				newSalesTaxPayableQuery._asOfDate.SetAsString(tmpasOfDateElement.InnerText);
			}

			// element IncludeRetElement
			XmlNodeList tmpincludeRetElementList = node.SelectNodes("IncludeRetElement");
			// With no IncludeRetElement children the list stays null, not empty.
			if (tmpincludeRetElementList != null && tmpincludeRetElementList.Count > 0)
			{	
				newSalesTaxPayableQuery._includeRetElementList = new BSTRList(false);
				foreach (XmlNode tmpincludeRetElement in tmpincludeRetElementList)
				{
					newSalesTaxPayableQuery._includeRetElementList.Add(tmpincludeRetElement.InnerText);
				}
			}

			return newSalesTaxPayableQuery;
		}

	} // end of class
} // end of namespace
