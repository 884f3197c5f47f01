namespace Ability.QbfcNet.QbfcNet13 
{

	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	// <summary>
	// <para>This element is the response to the </para> 
	// <para>SalesTaxCodeModRq</para>
	// <para>SalesTaxCodeModRs is inherited from ISalesTaxCodeModRs</para></summary>
	public class SalesTaxCodeModRs : ISalesTaxCodeModRs 
	{
		private string _requestID = null;
		private int _statusCode;
		private string _statusSeverity = null;
		private string _statusMessage = null;
		private SalesTaxCodeRet _salesTaxCodeRet = null;
		private ErrorRecovery _errorRecovery = null;
		/// <summary>
		/// The type tag is fixed per class, so every instance reports the same response kind
		/// whatever its contents.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(SalesTaxCodeModRs));
		
		/// <summary>
		/// With init false the children stay null, so FromXml can fill only the parts that appear
		/// in the XML and leave the rest absent.
		/// </summary>
		internal SalesTaxCodeModRs(bool init)
		{
			if(!init)
			   return;
			
			//create child
			_salesTaxCodeRet = new SalesTaxCodeRet(true);
			// Both children are created empty. ToXml later drops any of them that writes no child
			// nodes, so a fresh response does not emit empty SalesTaxCodeRet or ErrorRecovery
			// elements.
			_errorRecovery = new ErrorRecovery(true);
		}
		
		/// <summary>SalesTaxCodeModRs Type</summary>
		public IResponseType Type 
		{ 
			get { return _type; }
		}

		/// <summary>
		/// <para>iteratorID string attribute for SalesTaxCodeModRs</para>
		/// <para>iteratorID is not supported on a SalesTaxCodeModRs</para>		
		/// </summary>
		public string iteratorID 
		{ 
			get 
			{
				// A modify response never carries iterator data, so callers must not read this
				// property. It always throws rather than returning a default.
				throw new NotImplementedException("Iterators are not supported for this response");
			} 
		}

		/// <summary>
		/// <para>iteratorRemainingCount signed integer attribute for SalesTaxCodeModRs</para>
		/// <para>iteratorRemainingCount is not supported on a SalesTaxCodeModRs</para>		
		/// </summary>
		public int iteratorRemainingCount 
		{ 
			get 
			{
				// Same rule as iteratorID: there is no remaining count for a single-record modify
				// response, so reading it always throws.
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		/// <summary>
		/// <para>retCount signed integer attribute for SalesTaxCodeModRs</para>
		/// <para>retCount is not supported on a SalesTaxCodeModRs</para>		
		/// </summary>
		public int retCount 
		{ 
			get 
			{
				// A modify response returns at most one SalesTaxCodeRet, so no count is kept.
				// Reading it always throws instead of returning 0 or 1.
				throw new NotImplementedException("retCount is not supported for this response");
			} 
		}

		/// <summary> root aggregate</summary>
		public IQBBase Detail 
		{ 
			// Detail exposes the single returned record, so generic callers can reach it without
			// knowing the concrete response type.
			get { return SalesTaxCodeRet; }
		}

		/// <summary>
		/// <para>requestID string attribute for SalesTaxCodeModRs</para>
		/// <para>The Request ID</para>
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID 
		{ 
			get { return _requestID; }
		}	

		/// <summary>
		/// <para>statusCode signed integer attribute for SalesTaxCodeModRs</para>
		/// <para>Contains the predefined severity code</para>
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode 
		{ 
			get { return _statusCode; }
		}	

		/// <summary>
		/// <para>statusSeverity string attribute for SalesTaxCodeModRs</para>
		/// <para>Is the severity level of the error and indicates whether the condition </para>
		/// <para>encountered by QBMF is returned as an error, or just as a warning.</para>
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity 
		{ 
			get { return _statusSeverity; }
		}	

		/// <summary>
		/// <para>statusMessage string attribute for SalesTaxCodeModRs</para>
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

		/// <summary> aggregate SalesTaxCodeRet</summary>
		[XmlElement("SalesTaxCodeRet")]
		public ISalesTaxCodeRet SalesTaxCodeRet 
		{ 
			get { return _salesTaxCodeRet; }
		}

		/// <summary> aggregate ErrorRecovery</summary>
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery 
		{ 
			get { return _errorRecovery; }
		}

		/// <summary>writes to xml</summary>
		internal void ToXml(XmlNode parent)
		{
			// attribute requestID
			if (_requestID != null)
			{
				XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out. StatusCode has no unset state and is written
				// as its int value, 0 when never set.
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

			// Aggregate
			if (_salesTaxCodeRet != null)
			{
				XmlElement salesTaxCodeRetElement = parent.OwnerDocument.CreateElement("SalesTaxCodeRet");
				// The child writes into a detached element first. Whether it gets appended depends
				// on what the child actually produced.
				_salesTaxCodeRet.ToXml(salesTaxCodeRetElement);
				// only append if the element has children
				if (salesTaxCodeRetElement.HasChildNodes) parent.AppendChild(salesTaxCodeRetElement);
			}

			// Aggregate
			if (_errorRecovery != null)
			{
				XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(errorRecoveryElement);
				// only append if the element has children
				if (errorRecoveryElement.HasChildNodes) parent.AppendChild(errorRecoveryElement);
			}

		}

		/// <summary>reads from xml</summary>
		internal static SalesTaxCodeModRs FromXml(XmlNode node)
		{
			// Parsing starts from an uninitialised instance, so any aggregate missing from the XML
			// stays null rather than becoming an empty object.
			SalesTaxCodeModRs newSalesTaxCodeModRs = new SalesTaxCodeModRs(false);

			// attribute requestID
			
			XmlAttribute requestIDAttrib = node.Attributes["requestID"];
			
			// A missing requestID leaves the field null.
			if (requestIDAttrib != null)
			{
				newSalesTaxCodeModRs._requestID = requestIDAttrib.Value;
			}
			// attribute statusCode
			
			XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
			int n;
			// A missing or non-numeric statusCode, such as "abc" or a value beyond Int32 range,
			// leaves _statusCode at 0 instead of failing the parse.
			if(statusCodeAttrib != null && Int32.TryParse(statusCodeAttrib.Value, out n))
			{
				newSalesTaxCodeModRs._statusCode = n;
			}

			// attribute statusSeverity
			
			XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
			
			if (statusSeverityAttrib != null)
			{
				newSalesTaxCodeModRs._statusSeverity = statusSeverityAttrib.Value;
			}
			// attribute statusMessage
			
			XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
			
			if (statusMessageAttrib != null)
			{
				newSalesTaxCodeModRs._statusMessage = statusMessageAttrib.Value;
			}

			// element SalesTaxCodeRet
			XmlElement tmpsalesTaxCodeRetElement = node["SalesTaxCodeRet"];
			
			if (tmpsalesTaxCodeRetElement != null)
			{
				// Only the first SalesTaxCodeRet child is read. The node indexer returns the first
				// matching element, and any further ones are ignored.
				newSalesTaxCodeModRs._salesTaxCodeRet = Ability.QbfcNet.QbfcNet13.SalesTaxCodeRet.FromXml(tmpsalesTaxCodeRetElement);
			}
			// element ErrorRecovery
			XmlElement tmperrorRecoveryElement = node["ErrorRecovery"];
			
			if (tmperrorRecoveryElement != null)
			{
				// ErrorRecovery is read the same way: only the first such child is used, and a
				// missing one leaves the field null.
				newSalesTaxCodeModRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(tmperrorRecoveryElement);
			}

			return newSalesTaxCodeModRs;
		}

	} // end of class
} // end of namespace
