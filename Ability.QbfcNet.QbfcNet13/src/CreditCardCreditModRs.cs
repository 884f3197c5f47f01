/*
 * Holds the response to a credit card credit modify request: status attributes, an optional
 * returned record and optional error recovery data. FromXml fills it from a response element; the
 * request ID and the status severity and message are copied as strings, and the status code is
 * parsed to an int. ToXml writes the same attributes back onto a parent element and adds child
 * elements only when their content is non-empty. The iterator and count members of the response
 * interface are not supported here and throw.
 */
using System.Xml;
using System;
using System.Linq;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// The response to either a CreditCardCreditAddRq or
	///	CreditCardCreditModRq request contains detailed information about a single
	///	CreditCardCredit object. As discussed in Error Recovery, in error
	///	conditions some of this data may be incomplete, output only, or both.
	///	<para><b>QBFC Reference Name:</b> CreditCardCreditModRs</para>
	///	<para><b>QBFC Object Type:</b> ENObjectType.eCreditCardCredit</para>
	///	<para><b>QBFC Object Name:</b> ICreditCardCreditModRs</para>
	/// </summary>
	public class CreditCardCreditModRs:ICreditCardCreditModRs
	{
		/// <summary>
		/// With init true, an empty CreditCardCreditRet and ErrorRecovery are created. FromXml
		/// passes false, so they stay null unless their elements appear.
		/// </summary>
		internal CreditCardCreditModRs(bool init)
		{
			if(init)
			{
				_creditCardCreditRet = new CreditCardCreditRet(true);
				_errorRecovery = new ErrorRecovery(true);
			}
		}
		private ResponseType _type = new ResponseType(typeof(CreditCardCreditModRs));
		public IResponseType Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// The request and status fields have no setters and are filled only by FromXml. An
		/// instance made by the constructor alone reports null strings and status code 0.
		/// </summary>
		string _requestID;
		[System.Xml.Serialization.XmlAttribute("requestID")]
		public string RequestID 
		{
			get
			{
				return this._requestID;
			}
		}
		/// <summary>
		/// This member, iteratorRemainingCount and retCount throw NotImplementedException rather
		/// than returning a default, so generic callers must not read them on this response type.
		/// </summary>
		public string iteratorID
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		int _statusCode;
		[System.Xml.Serialization.XmlAttribute("statusCode")]
		public int StatusCode 
		{
			get
			{
				return this._statusCode;
			}
		}
		public int iteratorRemainingCount
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}
		string _statusSeverity;
		[System.Xml.Serialization.XmlAttribute("statusSeverity")]
		public string StatusSeverity 
		{
			get
			{
				return this._statusSeverity;
			}
		}
		public int retCount
		{
			get
			{
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}
		string _statusMessage;
		[System.Xml.Serialization.XmlAttribute("statusMessage")]
		public string StatusMessage 
		{
			get
			{
				return this._statusMessage;
			}
		}
		private CreditCardCreditRet _creditCardCreditRet;
		[System.Xml.Serialization.XmlElement("CreditCardCreditRet")]
		public ICreditCardCreditRet CreditCardCreditRet 
		{
			get
			{
				return this._creditCardCreditRet;
			}
		}
		/// <summary>
		/// Returns the same object as CreditCardCreditRet, typed as IQBBase. It is null when a
		/// parsed response had no such element.
		/// </summary>
		public IQBBase Detail
		{
			get
			{
				return this.CreditCardCreditRet;
			}
		}
		private ErrorRecovery _errorRecovery;
		[System.Xml.Serialization.XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery 
		{
			get
			{
				return this._errorRecovery;
			}
		}
		/// <summary>
		/// The request ID, severity and message attributes are written only when they are set.
		/// The code is always written, 0 if it
		/// was never parsed.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region requestID
			if(this._requestID != null)
			{
    			XmlAttribute __requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
    			__requestIDAttribute.Value = this._requestID.ToString();
				// Attributes are appended through parent.Attributes, which is null unless parent
				// is an element.
				parent.Attributes.Append(__requestIDAttribute);
			}
			#endregion
			#region statusCode
			{
    			XmlAttribute __statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
    			__statusCodeAttribute.Value = this._statusCode.ToString();
				parent.Attributes.Append(__statusCodeAttribute);
			}
			#endregion
			#region statusSeverity
			if(this._statusSeverity != null)
			{
    			XmlAttribute __statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
    			__statusSeverityAttribute.Value = this._statusSeverity.ToString();
				parent.Attributes.Append(__statusSeverityAttribute);
			}
			#endregion
			#region statusMessage
			if(this._statusMessage != null)
			{
    			XmlAttribute __statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
    			__statusMessageAttribute.Value = this._statusMessage.ToString();
				parent.Attributes.Append(__statusMessageAttribute);
			}
			#endregion
			#region CreditCardCreditRet
			// The returned record and the error recovery element are kept only if their own ToXml
			// produced children, so an empty default record adds nothing.
			if(this._creditCardCreditRet != null)
			{
				System.Xml.XmlElement __CreditCardCreditRetElement = parent.OwnerDocument.CreateElement("CreditCardCreditRet");
				this._creditCardCreditRet.ToXml(__CreditCardCreditRetElement);
				if(__CreditCardCreditRetElement.HasChildNodes)
				{
					parent.AppendChild(__CreditCardCreditRetElement);
				}
			}
			#endregion
			#region ErrorRecovery
			if(this._errorRecovery != null)
			{
				System.Xml.XmlElement __ErrorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
				this._errorRecovery.ToXml(__ErrorRecoveryElement);
				if(__ErrorRecoveryElement.HasChildNodes)
				{
					parent.AppendChild(__ErrorRecoveryElement);
				}
			}
			#endregion
		}
		/// <summary>
		/// Attributes are copied as raw strings. The status code goes through int.TryParse, so a
		/// missing value or text such as "abc" leaves it at 0.
		/// </summary>
		internal static CreditCardCreditModRs FromXml(XmlNode node)
		{
			CreditCardCreditModRs __object = new CreditCardCreditModRs(false);
			#region requestID
			XmlAttribute __requestIDAttribute = node.Attributes["requestID"];
			if(__requestIDAttribute != null)
			{
				__object._requestID = __requestIDAttribute.Value;
			}
			#endregion
			#region statusCode
			XmlAttribute __statusCodeAttribute = node.Attributes["statusCode"];
			XmlAttribute __statusCodeNode = __statusCodeAttribute;
			int __statusCodeOut;
			if(__statusCodeAttribute != null && int.TryParse(__statusCodeNode.Value, out __statusCodeOut))
			{
				__object._statusCode = __statusCodeOut;
			}
			#endregion
			#region statusSeverity
			XmlAttribute __statusSeverityAttribute = node.Attributes["statusSeverity"];
			if(__statusSeverityAttribute != null)
			{
				__object._statusSeverity = __statusSeverityAttribute.Value;
			}
			#endregion
			#region statusMessage
			XmlAttribute __statusMessageAttribute = node.Attributes["statusMessage"];
			if(__statusMessageAttribute != null)
			{
				__object._statusMessage = __statusMessageAttribute.Value;
			}
			#endregion
			#region CreditCardCreditRet
			XmlElement __CreditCardCreditRetElement = node["CreditCardCreditRet"];
			XmlNode __CreditCardCreditRetNode = __CreditCardCreditRetElement;
			if(__CreditCardCreditRetElement != null)
			{
				// The fully qualified name is needed because a bare CreditCardCreditRet here would
				// bind to this class's property of that name, not the type. ErrorRecovery below is
				// qualified for the same reason.
				__object._creditCardCreditRet = Ability.QbfcNet.QbfcNet13.CreditCardCreditRet.FromXml(__CreditCardCreditRetNode);
			}
			#endregion
			#region ErrorRecovery
			XmlElement __ErrorRecoveryElement = node["ErrorRecovery"];
			XmlNode __ErrorRecoveryNode = __ErrorRecoveryElement;
			if(__ErrorRecoveryElement != null)
			{
				__object._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(__ErrorRecoveryNode);
			}
			#endregion
			return __object;
		}
	}
}
