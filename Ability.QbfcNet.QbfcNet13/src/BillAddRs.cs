/*
 * Holds the response to a bill add request: status attributes plus an optional returned bill and
 * error recovery record. FromXml fills a fresh instance from a response node and ToXml writes it
 * back, so the two must share one layout of attributes and child elements. The iterator and count
 * members throw instead of returning values, so callers reach the bill through BillRet or Detail.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace Ability.QbfcNet.QbfcNet13
{
	public class BillAddRs : IBillAddRs
	{
		private string _requestID;
		/// <summary>
		/// Stays 0 when FromXml sees no statusCode attribute or one that does not parse as an
		/// integer, so a missing code cannot be told apart from a code of 0.
		/// </summary>
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private BillRet _billRet;
		private ErrorRecovery _errorRecovery;
		
		private ResponseType _type = new ResponseType(typeof(BillAddRs));
		
		/// <summary>
		/// With init false the child objects stay null, which FromXml relies on so that only
		/// elements present in the XML get objects; with init true BillRet and ErrorRecovery are
		/// built empty.
		/// </summary>
		internal BillAddRs(bool init)
		{
			if (!init)
				return;
			_billRet = new BillRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		
		public IResponseType Type {
			get { return _type; }
		}
		public string iteratorID {
			get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}
		
		public int iteratorRemainingCount {
			get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
		}
		
		public int retCount {
			get { throw new System.NotImplementedException("retCount is not supported for this response"); }
		}

		/// <summary>
		/// May return null if none it is not supported for the response object.
		/// </summary>
		public IQBBase Detail {
			// Returns the same object as BillRet, which is null when the instance came from
			// FromXml and the response had no BillRet element.
			get { return this.BillRet; }
		}

		[XmlAttribute("requestID")]
		public string RequestID {
			get { return _requestID; }
		}
		[XmlAttribute("statusCode")]
		public int StatusCode {
			get { return _statusCode; }
		}
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity {
			get { return _statusSeverity; }
		}
		[XmlAttribute("statusMessage")]
		public string StatusMessage {
			get { return _statusMessage; }
		}
		
		[XmlElement("BillRet")]
		public IBillRet BillRet {
			get { return _billRet; }
		}
		
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery {
			get { return _errorRecovery; }
		}
		
  		/// <summary>
  		/// Writes requestID, statusSeverity and statusMessage only when they are set; statusCode
  		/// is always written.
  		/// </summary>
  		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute attrrequestID0 = parent.OwnerDocument.CreateAttribute("requestID");
				attrrequestID0.Value = _requestID.ToString();
				parent.Attributes.Append(attrrequestID0);
			}
			XmlAttribute attrstatusCode1 = parent.OwnerDocument.CreateAttribute("statusCode");
			// Written even when FromXml found no code, in which case the value is 0.
			attrstatusCode1.Value = _statusCode.ToString();
			parent.Attributes.Append(attrstatusCode1);
			if (_statusSeverity != null)
			{
				XmlAttribute attrstatusSeverity2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrstatusSeverity2.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrstatusSeverity2);
			}
			if (_statusMessage != null)
			{
				XmlAttribute attrstatusMessage3 = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrstatusMessage3.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrstatusMessage3);
			}
			if (_billRet != null)
			{
				XmlElement elem126 = parent.OwnerDocument.CreateElement("BillRet");
				_billRet.ToXml(elem126);
				// A BillRet that writes nothing, such as the empty one from the init constructor,
				// leaves no empty BillRet element in the output.
				if (elem126.HasChildNodes)
					parent.AppendChild(elem126);
			}
			if (_errorRecovery != null)
			{
				XmlElement elem127 = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(elem127);
				if (elem127.HasChildNodes)
					parent.AppendChild(elem127);
			}
		}
		internal static BillAddRs FromXml(XmlNode node)
		{
			BillAddRs obj = new BillAddRs(false);
            XmlAttribute attrrequestID0 = node.Attributes["requestID"];
            if (attrrequestID0 != null)
            {
				obj._requestID = attrrequestID0.Value;
            }
            XmlAttribute attrstatusCode1 = node.Attributes["statusCode"];
            if (attrstatusCode1 != null)
            {
				int typedValue;
				// TryParse keeps a malformed value such as "abc" from throwing; the field then
				// keeps its default of 0.
				if (Int32.TryParse(attrstatusCode1.Value, out typedValue))
					obj._statusCode = typedValue;
            }
            XmlAttribute attrstatusSeverity2 = node.Attributes["statusSeverity"];
            if (attrstatusSeverity2 != null)
            {
				obj._statusSeverity = attrstatusSeverity2.Value;
            }
            XmlAttribute attrstatusMessage3 = node.Attributes["statusMessage"];
            if (attrstatusMessage3 != null)
            {
				obj._statusMessage = attrstatusMessage3.Value;
            }
            // node["BillRet"] finds only the first direct child element of that name, so any later
            // ones are ignored.
            XmlNode a126 = node["BillRet"];
            if (a126 != null)
			{
				obj._billRet = (Zenlenix.QbfcNet.QbfcNet13.BillRet.FromXml(a126));
			}
            XmlNode a127 = node["ErrorRecovery"];
            if (a127 != null)
			{
				obj._errorRecovery = (Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(a127));
			}

			return obj;
		}
	}
}
