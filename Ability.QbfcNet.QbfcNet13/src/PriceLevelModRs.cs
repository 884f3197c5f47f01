/*
 * Holds the reply to a price level modify request: four status attributes, one PriceLevelRet and
 * an ErrorRecovery block. FromXml builds an instance from a response node using the constructor
 * with init false, so any absent attribute or child stays null or zero. ToXml writes the same
 * fields back onto a given node. The iterator members and retCount throw NotImplementedException,
 * and Detail hands back the PriceLevelRet.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class PriceLevelModRs : IPriceLevelModRs, IResponse {
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private PriceLevelRet _priceLevelRet;
		private ErrorRecovery _errorRecovery;
		
		private ResponseType _type = new ResponseType(typeof(PriceLevelModRs));
		
		/// <summary>
		/// With init true, both child objects start as new empty instances; with false, they stay
		/// null until FromXml assigns them.
		/// </summary>
		internal PriceLevelModRs(bool init) {
			if(!init) return;
			_priceLevelRet = new PriceLevelRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}
		
		public IResponseType Type {
			get { return _type; }
		}

		public string iteratorID {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int retCount {
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}

		
		public IQBBase Detail {
			get { return PriceLevelRet; }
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

		[XmlElement("PriceLevelRet")]
		public IPriceLevelRet PriceLevelRet {
			get { return _priceLevelRet; }
		}

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery {
			get { return _errorRecovery; }
		}

		
		/// <summary>
		/// A null string attribute is left out.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if(_requestID != null) {
				var attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}

			// statusCode is written even when it was never read, so a reply parsed without one is
			// written back as statusCode="0".
			var attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrstatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrstatusCode);

			if(_statusSeverity != null) {
				var attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrstatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrstatusSeverity);
			}

			if(_statusMessage != null) {
				var attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrstatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrstatusMessage);
			}

			{ var val = _priceLevelRet;
				if(val != null) {
					var element = parent.OwnerDocument.CreateElement("PriceLevelRet");
					val.ToXml(element);
					// The element is kept only if PriceLevelRet.ToXml put child nodes into it;
					// attributes alone do not keep it.
					if(element.HasChildNodes) parent.AppendChild(element);
				}
			}

			{ var val = _errorRecovery;
				if(val != null) {
					var element = parent.OwnerDocument.CreateElement("ErrorRecovery");
					val.ToXml(element);
					if(element.HasChildNodes) parent.AppendChild(element);
				}
			}

		}
		
		internal static PriceLevelModRs FromXml(XmlNode node) {
			// Starting from init false means a missing child element leaves its field null rather
			// than holding an empty object.
			var ret = new PriceLevelModRs(false);
			
			{ var attr = node.Attributes["requestID"];
				if(attr != null) { ret._requestID = attr.Value; }
			}
			
			{ var attr = node.Attributes["statusCode"];
				int val;
				// A missing or non-numeric value, such as "abc", fails TryParse and leaves the
				// code at 0.
				if(attr != null && int.TryParse(attr.Value, out val)) { ret._statusCode = val; }
			}
			
			{ var attr = node.Attributes["statusSeverity"];
				if(attr != null) { ret._statusSeverity = attr.Value; }
			}
			
			{ var attr = node.Attributes["statusMessage"];
				if(attr != null) { ret._statusMessage = attr.Value; }
			}
			
			{ var element = node["PriceLevelRet"];
				// node[...] returns the first child element with that name, so any later
				// PriceLevelRet siblings are not read.
				if(element != null) { 
					ret._priceLevelRet = Ability.QbfcNet.QbfcNet13.PriceLevelRet.FromXml(element);
				}
			}
			
			{ var element = node["ErrorRecovery"];
				// ErrorRecovery is read the same way, and it stays null when the reply carries no
				// such element.
				if(element != null) { 
					ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element);
				}
			}
			
			return ret;
		}
	}
}
