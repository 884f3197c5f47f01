using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcNet13.Utilities;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Interface for the SalesReceiptAddRs class.
	/// </summary>
	public interface ISalesReceiptAddRs : IResponse
	{
		new IResponseType Type  { get; }
		/// <summary>
		/// Interations are currently not supported.
		/// </summary>
		new string iteratorID { get; }
		/// <summary>
		/// Interations are currently not supported.
		/// </summary>
		new int iteratorRemainingCount { get; }
		/// <summary>
		/// Ret counts are currently not supported.
		/// </summary>
		new int retCount { get; }
		string RequestID  { get; }
		int StatusCode  { get; }
		string StatusSeverity  { get; }
		string StatusMessage  { get; }
		ISalesReceiptRet SalesReceiptRet { get; }
		IErrorRecovery ErrorRecovery { get; }
	};
	
	/// <summary>
	/// Response to a sales-receipt add request. Its state is filled only by FromXml or by the init
	/// constructor, and it exposes nothing but getters.
	/// </summary>
	public class SalesReceiptAddRs : ISalesReceiptAddRs
	{
		// Private Data
		private ResponseType _type = new ResponseType(typeof(SalesReceiptAddRs));
		private string _requestID;
		private Int32 _statusCode;
		private String _statusSeverity;
		private String _statusMessage;
		private SalesReceiptRet _salesReceiptRet;
		private ErrorRecovery _errorRecovery;
		
		// Internal constructor to prevent users from trying to create instances of this class.
		internal SalesReceiptAddRs(bool init)
		{
			// With init false, both child objects stay null. FromXml relies on this so that an
			// element absent from the XML is left as null rather than as an empty object.
			if (!init) return;
			// With init true, both children exist from the start, so ToXml enters both branches.
			// Each still writes an element only if that child produced content.
			_salesReceiptRet = new SalesReceiptRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}


		/// <summary>
		/// This class's type. This can be used to help identify derived classes.
		/// </summary>
		public IResponseType Type
		{
			get { return _type; }
		}


		/// <summary>
		/// Interations are currently not supported.
		/// </summary>
		public string iteratorID
		{
			// Callers that treat every IResponse alike must not read this member on this type,
			// because it always throws.
			get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}

		/// <summary>
		/// Interations are currently not supported.
		/// </summary>
		public int iteratorRemainingCount
		{
			get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}

		/// <summary>
		/// Ret counts are currently not supported.
		/// </summary>
		public int retCount
		{
			get { throw new System.NotImplementedException("retCount is not supported for this response"); }
		}

		/// <summary>
		/// Detail is the same object as SalesReceiptRet. It is null when the response XML had no
		/// SalesReceiptRet element.
		/// </summary>
		public IQBBase Detail { get { return this.SalesReceiptRet; } }
		
		[XmlAttribute("requestID")]

		/// <summary>
		/// Required GUID that identifies the original request for a round-trip message.
		/// </summary>
		public string RequestID
		{
			get { return _requestID; }
		}

		[XmlAttribute("statusCode")]

		/// <summary>
		/// Required status code sent by QuickBooks in round-trip XML messages. Status codes 
		/// below 0 indicate errors. Status codes greater than zero indicate warnings. Zero indicates 
		/// success. Detailed error explanations are given in the error reference.
		/// </summary>
		public int StatusCode
		{
			// Zero is success, a value below zero is an error and a value above zero is a warning.
			// The value stays zero when the attribute is missing or not an integer, so a malformed
			// code reads as success.
			get { return _statusCode; }
		}

		[XmlAttribute("statusSeverity")]

		/// <summary>
		/// Required severity level, e.g. INFO, WARN, or ERROR.
		/// </summary>
		public string StatusSeverity
		{
			get { return _statusSeverity; }
		}

		[XmlAttribute("statusMessage")]

		/// <summary>
		/// Required description of the status code.
		/// </summary>
		public string StatusMessage
		{
			get { return _statusMessage; }
		}

		[XmlElement("SalesReceiptRet")]
		public ISalesReceiptRet SalesReceiptRet
		{
			get { return _salesReceiptRet; }
		}

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get { return _errorRecovery; }
		}



		/// <summary>
		/// Serializes this class and all its members to an XmlNode.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			// Add attributes
			if (this._requestID != null)
			{
				XmlAttribute attrrequestID = parent.OwnerDocument.CreateAttribute("requestID");
				// A null string attribute is left out.
				attrrequestID.Value = this._requestID.ToString();
				parent.Attributes.Append(attrrequestID);
			}
			XmlAttribute attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrstatusCode.Value = this._statusCode.ToString();
			parent.Attributes.Append(attrstatusCode);
			if (this._statusSeverity != null)
			{
				XmlAttribute attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrstatusSeverity.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(attrstatusSeverity);
			}
			if (this._statusMessage != null)
			{
				XmlAttribute attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrstatusMessage.Value = this._statusMessage.ToString();
				parent.Attributes.Append(attrstatusMessage);
			}

			// Add own-class members
			SalesReceiptRet tmpsalesReceiptRet;
			// The element is built detached and attached only if the child wrote something into
			// it. An empty SalesReceiptRet tag is never emitted.
			if ((tmpsalesReceiptRet = _salesReceiptRet) != null)
			{
				System.Xml.XmlElement xmltmpsalesReceiptRet = parent.OwnerDocument.CreateElement("SalesReceiptRet");
				tmpsalesReceiptRet.ToXml(xmltmpsalesReceiptRet);
				if(xmltmpsalesReceiptRet.HasChildNodes) parent.AppendChild(xmltmpsalesReceiptRet);
			}
			ErrorRecovery tmperrorRecovery;
			if ((tmperrorRecovery = _errorRecovery) != null)
			{
				System.Xml.XmlElement xmltmperrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				tmperrorRecovery.ToXml(xmltmperrorRecovery);
				if(xmltmperrorRecovery.HasChildNodes) parent.AppendChild(xmltmperrorRecovery);
			}
		}
		
		/// <summary>
		/// Deserializes an XmlNode and into this class and all its members.
		/// </summary>
		internal static SalesReceiptAddRs FromXml(XmlNode node)
		{
			// Start with no children so that only the elements present in the node are filled in.
			SalesReceiptAddRs tmp = new SalesReceiptAddRs(false);
			
			// Read attributes
			XmlAttribute attrrequestID;
			if ((attrrequestID = node.Attributes["requestID"]) != null)
			{
				tmp._requestID = attrrequestID.Value;
			}
			XmlAttribute attrstatusCode;
			Int32 tmpstatusCode;
			// TryParse leaves the previous value in place on failure. For example,
			// statusCode="abc" leaves _statusCode at 0, while statusCode="-3" sets it to -3.
			if ((attrstatusCode = node.Attributes["statusCode"]) != null && Int32.TryParse(attrstatusCode.Value, out tmpstatusCode))
			{
				tmp._statusCode = tmpstatusCode;
			}
			XmlAttribute attrstatusSeverity;
			if ((attrstatusSeverity = node.Attributes["statusSeverity"]) != null)
			{
				tmp._statusSeverity = attrstatusSeverity.Value;
			}
			XmlAttribute attrstatusMessage;
			if ((attrstatusMessage = node.Attributes["statusMessage"]) != null)
			{
				tmp._statusMessage = attrstatusMessage.Value;
			}

			// Read own-class members
			System.Xml.XmlElement xmlsalesReceiptRet;
			// The indexer returns only the first child element with this name, so any further
			// SalesReceiptRet elements are ignored.
			if ((xmlsalesReceiptRet = node["SalesReceiptRet"]) != null)
			{
				tmp._salesReceiptRet = Ability.QbfcNet.QbfcNet13.SalesReceiptRet.FromXml(xmlsalesReceiptRet);
			}
			System.Xml.XmlElement xmlerrorRecovery;
			if ((xmlerrorRecovery = node["ErrorRecovery"]) != null)
			{
				tmp._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xmlerrorRecovery);
			}
			
			return tmp;
		}
	}
}
