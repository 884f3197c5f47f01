namespace Ability.QbfcNet.QbfcNet13 
{
	
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>A SalesTaxPayableQueryRs may include 0 o multiple instances </para>
	// <para>of SalesTaxPayableRet. The attributes are optional and are only set </para>
	// <para>to a non-default value in the response after a request is made. </para>
	// <para>See attribute description in for further details. </para>
	// <para>SalesTaxPayableQueryRs is inherited from ISalesTaxPayableQueryRs</para></summary>
	public class SalesTaxPayableQueryRs : ISalesTaxPayableQueryRs 
	{
		/// <summary>
		/// These are set only by FromXml. A response built with the init constructor keeps them
		/// null or 0.
		/// </summary>
		private string _requestID = null;
		private int _statusCode;
		private string _statusSeverity = null;
		private string _statusMessage = null;
		/// <summary>
		/// retCount is kept as reported. It is not tied to the number of parsed SalesTaxPayableRet
		/// entries.
		/// </summary>
		private int _retCount;
		private SalesTaxPayableRetList _salesTaxPayableRetList = null;
		private ResponseType _type = new ResponseType(typeof(SalesTaxPayableQueryRs));
		
		internal SalesTaxPayableQueryRs(bool init)
		{
			if(!init)
			   return;
			
			//create child
			_salesTaxPayableRetList = new SalesTaxPayableRetList(true);
		}
		
		/// <summary>SalesTaxPayableQueryRs Type</summary>
		public IResponseType Type 
		{ 
			get { return _type; }
		}

		/// <summary>
		/// <para>iteratorID string attribute for SalesTaxPayableQueryRs</para>
		/// <para>iteratorID is not supported on a SalesTaxPayableQueryRs</para>		
		/// </summary>
		public string iteratorID 
		{ 
			get 
			{
				// This response kind has no iterator, so reading iteratorID always throws.
				throw new NotImplementedException("Iterators are not supported for this response");
			} 
		}

		/// <summary>
		/// <para>iteratorRemainingCount signed integer attribute for SalesTaxPayableQueryRs</para>
		/// <para>iteratorRemainingCount is not supported on a SalesTaxPayableQueryRs</para>		
		/// </summary>
		public int iteratorRemainingCount 
		{ 
			get 
			{
				// No iterator count exists here, so reading this property always throws.
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary> root aggregate</summary>
		public IQBBase Detail 
		{ 
			// Detail is the full list of payable records, which may be null when the response held
			// none.
			get { return SalesTaxPayableRetList; }
		}

		/// <summary>
		/// <para>requestID string attribute for SalesTaxPayableQueryRs</para>
		/// <para>The Request ID</para>
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID 
		{ 
			get { return _requestID; }
		}	

		/// <summary>
		/// <para>statusCode signed integer attribute for SalesTaxPayableQueryRs</para>
		/// <para>Contains the predefined severity code</para>
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode 
		{ 
			get { return _statusCode; }
		}	

		/// <summary>
		/// <para>statusSeverity string attribute for SalesTaxPayableQueryRs</para>
		/// <para>Is the severity level of the error and indicates whether the condition </para>
		/// <para>encountered by QBMF is returned as an error, or just as a warning.</para>
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity 
		{ 
			get { return _statusSeverity; }
		}	

		/// <summary>
		/// <para>statusMessage string attribute for SalesTaxPayableQueryRs</para>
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
		/// <para>retCount signed integer attribute for SalesTaxPayableQueryRs</para>
		/// <para>retCount is the number of objects returned by the aggregate response</para>
		/// </summary>
		[XmlAttribute("retCount")]
		public int retCount 
		{ 
			// The value defaults to 0 when the attribute is missing or unparsable.
			get { return _retCount; }
		}	

		/// <summary>
		/// <para>OR type aggregate SalesTaxPayableRet or ERROR</para>
		/// <para>A SalesTaxPayableQueryRs may include 0 o multiple instances</para>
		/// <para>of SalesTaxPayableRet. The attributes are optional and are only set</para>
		/// <para>to a non-default value in the response after a request is made.</para>
		/// <para>See attribute description in for further details.</para>
		/// </summary>
		[XmlElement("SalesTaxPayableRet")]
		public ISalesTaxPayableRetList SalesTaxPayableRetList 
		{ 
			get { return _salesTaxPayableRetList; }
		}

		/// <summary>writes to xml</summary>
		internal void ToXml(XmlNode parent)
		{
			// attribute requestID
			if (_requestID != null)
			{
				XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
				// Status attributes are written in this fixed order; a null string one is left
				// out.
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
			// The stored count is written as is, not the list length.
			retCountAttrib.Value = _retCount.ToString();
			parent.Attributes.Append(retCountAttrib);

			// List
			if (_salesTaxPayableRetList != null)
			{
				// One SalesTaxPayableRet element is written per record, in list order.
				foreach (SalesTaxPayableRet salesTaxPayableRetSalesTaxPayableRet in _salesTaxPayableRetList)
				{
					XmlElement salesTaxPayableRetSalesTaxPayableRetElem = parent.OwnerDocument.CreateElement("SalesTaxPayableRet");
					parent.AppendChild(salesTaxPayableRetSalesTaxPayableRetElem);
					salesTaxPayableRetSalesTaxPayableRet.ToXml(salesTaxPayableRetSalesTaxPayableRetElem);
				}
			}
		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxPayableQueryRs FromXml(XmlNode node)
		{
			SalesTaxPayableQueryRs newSalesTaxPayableQueryRs = new SalesTaxPayableQueryRs(false);

			// attribute requestID
			
			XmlAttribute requestIDAttrib = node.Attributes["requestID"];
			
			if (requestIDAttrib != null)
			{
				newSalesTaxPayableQueryRs._requestID = requestIDAttrib.Value;
			}
			// attribute statusCode
			
			XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
			int n;
			// A non-numeric or out-of-range statusCode leaves the default 0 instead of throwing.
			if(statusCodeAttrib != null && Int32.TryParse(statusCodeAttrib.Value, out n))
			{
				newSalesTaxPayableQueryRs._statusCode = n;
			}

			// attribute statusSeverity
			
			XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
			
			if (statusSeverityAttrib != null)
			{
				newSalesTaxPayableQueryRs._statusSeverity = statusSeverityAttrib.Value;
			}
			// attribute statusMessage
			
			XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
			
			if (statusMessageAttrib != null)
			{
				newSalesTaxPayableQueryRs._statusMessage = statusMessageAttrib.Value;
			}
			// attribute retCount
			
			XmlAttribute retCountAttrib = node.Attributes["retCount"];
			
			// The shared variable n only matters when TryParse succeeds, so a bad retCount stays
			// 0.
			if(retCountAttrib != null && Int32.TryParse(retCountAttrib.Value, out n))
			{
				newSalesTaxPayableQueryRs._retCount = n;
			}


			// element SalesTaxPayableRet
			XmlNodeList tmpsalesTaxPayableRetSalesTaxPayableRetList = node.SelectNodes("SalesTaxPayableRet");
			// Only direct SalesTaxPayableRet children count. When there are none, the list remains
			// null.
			if (tmpsalesTaxPayableRetSalesTaxPayableRetList != null && tmpsalesTaxPayableRetSalesTaxPayableRetList.Count > 0)
			{	
				newSalesTaxPayableQueryRs._salesTaxPayableRetList = new SalesTaxPayableRetList(false);
				foreach (XmlNode tmpsalesTaxPayableRetSalesTaxPayableRet in tmpsalesTaxPayableRetSalesTaxPayableRetList)
				{
					newSalesTaxPayableQueryRs._salesTaxPayableRetList.Add(SalesTaxPayableRet.FromXml(tmpsalesTaxPayableRetSalesTaxPayableRet));
				}
			}


			return newSalesTaxPayableQueryRs;
		}

	} // end of class
} // end of namespace
