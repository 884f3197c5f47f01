/*
 * Holds the reply to an other-name add request and reads and writes it as XML. The reply is the
 * status attributes of the response element, plus an optional OtherNameRet record and an optional
 * ErrorRecovery block. FromXml copies the attributes and delegates the two child elements to their
 * own FromXml, leaving absent parts null. ToXml writes the attributes onto parent and each child
 * into a new element. The response interface's iterator and count members throw, and Detail
 * exposes the returned record.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class OtherNameAddRs : IOtherNameAddRs, IResponse
	{
		private string _requestID;
		private Int32 _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private OtherNameRet _otherNameRet;
		private ErrorRecovery _errorRecovery;
		private ResponseType _type = new ResponseType(typeof(OtherNameAddRs));


		internal OtherNameAddRs(bool init)
		{
			if(init == false)
				return;
			_otherNameRet = new OtherNameRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// This response holds a single record field and no iterator state, so these three members
		/// throw NotImplementedException on any read.
		/// </summary>
		public string iteratorID
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		public int iteratorRemainingCount
		{
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}
		public int retCount
		{
			get { throw new NotImplementedException("retCount is not supported for this response"); }
		}
		/// <summary>
		/// Detail returns the same object as OtherNameRet, which is null when the reply had no
		/// OtherNameRet element.
		/// </summary>
		public IQBBase Detail
		{
			get { return OtherNameRet; }
		}
		[XmlAttribute("requestID")]
		public string RequestID { get { return _requestID; } }
		[XmlAttribute("statusCode")]
		public Int32 StatusCode { get { return _statusCode; } }
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity { get { return _statusSeverity; } }
		[XmlAttribute("statusMessage")]
		public string StatusMessage { get { return _statusMessage; } }
		[XmlElement("OtherNameRet")]
		public IOtherNameRet OtherNameRet { get { return _otherNameRet; } }
		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }


		/// <summary>
		/// statusCode is always written; requestID, statusSeverity and statusMessage only when they
		/// hold a value. Child elements are written only when they produce content.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_requestID != null)
			{
				XmlAttribute att = parent.OwnerDocument.CreateAttribute("requestID");
				att.Value = _requestID.ToString();
				parent.Attributes.Append(att);
			}
			{
				XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusCode");
				att.Value = _statusCode.ToString();
				parent.Attributes.Append(att);
			}
			if (_statusSeverity != null)
			{
				XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusSeverity");
				att.Value = _statusSeverity.ToString();
				parent.Attributes.Append(att);
			}
			if (_statusMessage != null)
			{
				XmlAttribute att = parent.OwnerDocument.CreateAttribute("statusMessage");
				att.Value = _statusMessage.ToString();
				parent.Attributes.Append(att);
			}

			// Each child gets a detached element that is attached only if the child wrote
			// something into it, so an empty record leaves no empty tag.
			if(_otherNameRet != null)
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("OtherNameRet");
				_otherNameRet.ToXml(ele);
				if(ele.HasChildNodes)
					parent.AppendChild(ele);
			}
			if(_errorRecovery != null)
			{
				XmlElement ele = parent.OwnerDocument.CreateElement("ErrorRecovery");
				_errorRecovery.ToXml(ele);
				if(ele.HasChildNodes)
					parent.AppendChild(ele);
			}
		}

		internal static OtherNameAddRs FromXml(XmlNode node)
		{
			// init false keeps both children null unless their elements are present, so callers
			// must check OtherNameRet and ErrorRecovery for null.
			OtherNameAddRs obj = new OtherNameAddRs( false );
			{
				var attr = node.Attributes["requestID"];
				if (attr != null)
				{
					obj._requestID = attr.Value;
				}
			}
			{
				var attr = node.Attributes["statusCode"];
				if (attr != null)
				{
					Int32 temp;
					// For example, statusCode="3100" gives 3100. A value such as "abc" fails
					// TryParse and leaves the field at 0, the same as a missing attribute, and
					// ToXml then writes "0".
					if(Int32.TryParse(attr.Value, out temp))
						obj._statusCode = temp;
				}
			}
			{
				var attr = node.Attributes["statusSeverity"];
				if (attr != null)
				{
					obj._statusSeverity = attr.Value;
				}
			}
			{
				var attr = node.Attributes["statusMessage"];
				if (attr != null)
				{
					obj._statusMessage = attr.Value;
				}
			}
			{
				var each = node["OtherNameRet"];
				if(each!=null)
				{
					obj._otherNameRet = Ability.QbfcNet.QbfcNet13.OtherNameRet.FromXml(each);
				}
			}
			{
				var each = node["ErrorRecovery"];
				if(each!=null)
				{
					obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(each);
				}
			}

			return obj;
		}
	}
}
