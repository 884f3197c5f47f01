namespace Ability.QbfcNet.QbfcNet13 
{
	
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>A SalesTaxCodeQueryRs may include 0 o multiple instances </para>
	// <para>of SalesTaxCodeRet. The attributes are optional and are only set </para>
	// <para>to a non-default value in the response after a request is made. </para>
	// <para>See attribute description in for further details. </para>
	// <para>SalesTaxCodeQueryRs is inherited from ISalesTaxCodeQueryRs</para></summary>
	public class SalesTaxCodeQueryRs : ISalesTaxCodeQueryRs 
	{
		/// <summary>
		/// These fields hold the response status as received. Only FromXml assigns them in this
		/// class.
		/// </summary>
		private string _requestID = null;
		private int _statusCode;
		private string _statusSeverity = null;
		private string _statusMessage = null;
		/// <summary>
		/// retCount is whatever the response reported. It is not derived from the number of
		/// SalesTaxCodeRet entries parsed.
		/// </summary>
		private int _retCount;
		private SalesTaxCodeRetList _salesTaxCodeRetList = null;
		private ResponseType _type = new ResponseType(typeof(SalesTaxCodeQueryRs));
		
		internal SalesTaxCodeQueryRs(bool init)
		{
			if(!init)
			   return;
			
			//create child
			_salesTaxCodeRetList = new SalesTaxCodeRetList(true);
		}
		
		/// <summary>SalesTaxCodeQueryRs Type</summary>
		public IResponseType Type 
		{ 
			get { return _type; }
		}

		/// <summary>
		/// <para>iteratorID string attribute for SalesTaxCodeQueryRs</para>
		/// <para>iteratorID is not supported on a SalesTaxCodeQueryRs</para>		
		/// </summary>
		public string iteratorID 
		{ 
			get 
			{
				// Query responses of this kind carry no iterator, so this property always throws.
				throw new NotImplementedException("Iterators are not supported for this response");
			} 
		}

		/// <summary>
		/// <para>iteratorRemainingCount signed integer attribute for SalesTaxCodeQueryRs</para>
		/// <para>iteratorRemainingCount is not supported on a SalesTaxCodeQueryRs</para>		
		/// </summary>
		public int iteratorRemainingCount 
		{ 
			get 
			{
				// There is no iterator state to report, so this property always throws.
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary> root aggregate</summary>
		public IQBBase Detail 
		{ 
			// Detail returns the whole list of records, not a single one, so generic callers must
			// treat it as a collection.
			get { return SalesTaxCodeRetList; }
		}

		/// <summary>
		/// <para>requestID string attribute for SalesTaxCodeQueryRs</para>
		/// <para>The Request ID</para>
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID 
		{ 
			get { return _requestID; }
		}	

		/// <summary>
		/// <para>statusCode signed integer attribute for SalesTaxCodeQueryRs</para>
		/// <para>Contains the predefined severity code</para>
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode 
		{ 
			get { return _statusCode; }
		}	

		/// <summary>
		/// <para>statusSeverity string attribute for SalesTaxCodeQueryRs</para>
		/// <para>Is the severity level of the error and indicates whether the condition </para>
		/// <para>encountered by QBMF is returned as an error, or just as a warning.</para>
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity 
		{ 
			get { return _statusSeverity; }
		}	

		/// <summary>
		/// <para>statusMessage string attribute for SalesTaxCodeQueryRs</para>
		/// <para>The message that explains the error. #letter# sequences in the </para>
		/// <para>statusMessage are replaced during parsing. 1. #Function# shows the name of</para>
		/// <para>the requested function that contains the error (for example, </para>
		/// <para>“QBXMLMsgsRq”).  2. #Description# shows a description of the error</para>
		/// <para>in human-readable language.</para>
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage 
		{ 
			get { return _statusMessage; }
		}	

		/// <summary>
		/// <para>retCount signed integer attribute for SalesTaxCodeQueryRs</para>
		/// <para>retCount is the number of objects returned by the aggregate response</para>
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount 
		{ 
			// The value comes from the retCount attribute and defaults to 0 when that attribute is
			// missing or not numeric.
			get { return _retCount; }
		}	

		/// <summary>
		/// <para>OR type aggregate SalesTaxCodeRet or ERROR</para>
		/// <para>A SalesTaxCodeQueryRs may include 0 o multiple instances</para>
		/// <para>of SalesTaxCodeRet. The attributes are optional and are only set</para>
		/// <para>to a non-default value in the response after a request is made.</para>
		/// <para>See attribute description in for further details.</para>
		/// </summary>
		[XmlElement("SalesTaxCodeRet")]
		public ISalesTaxCodeRetList SalesTaxCodeRetList 
		{ 
			get { return _salesTaxCodeRetList; }
		}

		/// <summary>writes to xml</summary>
		internal void ToXml(XmlNode parent)
		{
			// attribute requestID
			if (_requestID != null)
			{
				XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out. The int ones come out as "0" when they were
				// never set.
				requestIDAttrib.Value = _requestID.ToString();
				parent.Attributes.Append(requestIDAttrib);
			}
			// attribute statusCode
			XmlAttribute statusCodeAttrib = parent.OwnerDocument.CreateAttribute("statusCode");
			statusCodeAttrib.Value = _statusCode.ToString();
			parent.Attributes.Append(statusCodeAttrib);
			// attribute statusSeverity
			if (_statusSeverity != null)
			{
				XmlAttribute statusSeverityAttrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
				statusSeverityAttrib.Value = _statusSeverity.ToString();
				parent.Attributes.Append(statusSeverityAttrib);
			}
			// attribute statusMessage
			if (_statusMessage != null)
			{
				XmlAttribute statusMessageAttrib = parent.OwnerDocument.CreateAttribute("statusMessage");
				statusMessageAttrib.Value = _statusMessage.ToString();
				parent.Attributes.Append(statusMessageAttrib);
			}
			// attribute retCount
			XmlAttribute retCountAttrib = parent.OwnerDocument.CreateAttribute("retCount");
			// retCount is written as stored and is not recomputed from the list. For example, a
			// stored 3 with two listed records still writes retCount="3".
			retCountAttrib.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttrib);

			// List
			if (_salesTaxCodeRetList != null)
			{
				// Each record gets its own SalesTaxCodeRet element, in list order. The element is
				// attached before the record fills it.
				foreach (SalesTaxCodeRet salesTaxCodeRetSalesTaxCodeRet in _salesTaxCodeRetList)
				{
					XmlElement salesTaxCodeRetSalesTaxCodeRetElem = parent.OwnerDocument.CreateElement("SalesTaxCodeRet");
					parent.AppendChild(salesTaxCodeRetSalesTaxCodeRetElem);
					salesTaxCodeRetSalesTaxCodeRet.ToXml(salesTaxCodeRetSalesTaxCodeRetElem);
				}
			}
		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxCodeQueryRs FromXml(XmlNode node)
		{
			SalesTaxCodeQueryRs newSalesTaxCodeQueryRs = new SalesTaxCodeQueryRs(false);

			// attribute requestID
			
			XmlAttribute requestIDAttrib = node.Attributes["requestID"];
			
			if (requestIDAttrib != null)
			{
				newSalesTaxCodeQueryRs._requestID = requestIDAttrib.Value;
			}
			// attribute statusCode
			
			XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
			int n;
			// TryParse keeps malformed status codes from throwing. The code simply remains 0.
			if(statusCodeAttrib != null && Int32.TryParse(statusCodeAttrib.Value, out n))
			{
				newSalesTaxCodeQueryRs._statusCode = n;
			}

			// attribute statusSeverity
			
			XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
			
			if (statusSeverityAttrib != null)
			{
				newSalesTaxCodeQueryRs._statusSeverity = statusSeverityAttrib.Value;
			}
			// attribute statusMessage
			
			XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
			
			if (statusMessageAttrib != null)
			{
				newSalesTaxCodeQueryRs._statusMessage = statusMessageAttrib.Value;
			}
			// attribute retCount
			
			XmlAttribute retCountAttrib = node.Attributes["retCount"];
			
			// The same n variable is reused here. A failed parse leaves _retCount at 0, not at the
			// earlier status code, because the assignment only happens on success.
			if(retCountAttrib != null && Int32.TryParse(retCountAttrib.Value, out n))
			{
				newSalesTaxCodeQueryRs._retCount = n;
			}


			// element SalesTaxCodeRet
			XmlNodeList tmpsalesTaxCodeRetSalesTaxCodeRetList = node.SelectNodes("SalesTaxCodeRet");
			// SelectNodes with a bare name matches direct children only, so SalesTaxCodeRet
			// elements nested deeper are not picked up.
			if (tmpsalesTaxCodeRetSalesTaxCodeRetList != null && tmpsalesTaxCodeRetSalesTaxCodeRetList.Count > 0)
			{	
				// The list exists only when at least one record is present. An empty response
				// leaves SalesTaxCodeRetList null rather than empty.
				newSalesTaxCodeQueryRs._salesTaxCodeRetList = new SalesTaxCodeRetList(false);
				foreach (XmlNode tmpsalesTaxCodeRetSalesTaxCodeRet in tmpsalesTaxCodeRetSalesTaxCodeRetList)
				{
					newSalesTaxCodeQueryRs._salesTaxCodeRetList.Add(SalesTaxCodeRet.FromXml(tmpsalesTaxCodeRetSalesTaxCodeRet));
				}
			}


			return newSalesTaxCodeQueryRs;
		}

	} // end of class
} // end of namespace
