/*
 * Carries the response to an account change request: the status attributes plus at most one
 * AccountRet and one ErrorRecovery. FromXml copies each attribute that is present and parses each
 * child element through its own class. ToXml writes them back, adding a child element only when
 * its content produced nodes. Detail exposes the AccountRet. The iterator members and retCount
 * throw NotImplementedException.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountModRs: IAccountModRs, IResponse
    {
		#region Private members 

		private ResponseType _type = new ResponseType(typeof(AccountModRs));

		private string _requestID;

		/// <summary>
		/// Has no null state: it stays 0 when the attribute is missing or is not an integer.
		/// </summary>
		private int _statusCode;

		private string _statusSeverity;

		private string _statusMessage;

		private AccountRet _accountRet;

		private ErrorRecovery _errorRecovery;

		#endregion

		/// <summary>
		/// init true creates empty AccountRet and ErrorRecovery objects. FromXml uses init false,
		/// so only the elements actually present get filled in.
		/// </summary>
		internal AccountModRs(bool init)
		{
			if (!init)
				return;

			_accountRet = new AccountRet(true);

			_errorRecovery = new ErrorRecovery(true);
		}

        #region Public members 

        public IResponseType Type
        {
            get { return _type; }
        }

		public string iteratorID
		{
			get {
				throw new NotImplementedException("Iterators are not supported for this response"); 
			}
		}

		public int iteratorRemainingCount
		{
			get {
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		public int retCount
		{
			get {
				throw new NotImplementedException("retCount is not supported for this response");
			}
		}

		/// <summary>
		/// Returns the AccountRet as the generic base. This is null after FromXml read a response
		/// without an AccountRet element.
		/// </summary>
		public IQBBase Detail
		{
			get { return this.AccountRet; }
		}

		#endregion

		#region Public Properties

		[XmlAttribute("requestID")]
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}

		[XmlAttribute("statusCode")]
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}

		[XmlAttribute("statusMessage")]
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}

		[XmlElement("AccountRet")]
		public IAccountRet AccountRet
		{
			get 
			{
				return _accountRet;
			}
		}

		[XmlElement("ErrorRecovery")]
		public IErrorRecovery ErrorRecovery
		{
			get 
			{
				return _errorRecovery;
			}
		}

        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// statusCode is always written; requestID, statusSeverity and statusMessage are written
        /// only when they hold a value, so an object parsed from XML missing them is written
        /// back without them.
        /// </summary>
        internal void ToXml(XmlNode parent)
        { 
			if (_requestID != null)
			{
				XmlAttribute xmlRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				xmlRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(xmlRequestID);
			}

			// The field defaults to 0. A response read without statusCode, or with text like
			// "abc", is therefore written back with statusCode="0".
			XmlAttribute xmlStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			xmlStatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(xmlStatusCode);

			if (_statusSeverity != null)
			{
				XmlAttribute xmlStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				xmlStatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(xmlStatusSeverity);
			}

			if (_statusMessage != null)
			{
				XmlAttribute xmlStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				xmlStatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(xmlStatusMessage);
			}

			AccountRet accountRet;
			accountRet = _accountRet;
			// AccountRet.ToXml fills the element first, and the element is appended only if it
			// gained children, so an AccountRet with nothing set writes nothing.
			if (accountRet != null)
			{
				XmlElement xmlAccountRet = parent.OwnerDocument.CreateElement("AccountRet");
				accountRet.ToXml(xmlAccountRet);
				if (xmlAccountRet.HasChildNodes)
					parent.AppendChild(xmlAccountRet);
			}

			ErrorRecovery errorRecovery;
			errorRecovery = _errorRecovery;
			// ErrorRecovery follows the same fill-then-check rule and is written after AccountRet.
			if (errorRecovery != null)
			{
				XmlElement xmlErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
				errorRecovery.ToXml(xmlErrorRecovery);
				if (xmlErrorRecovery.HasChildNodes)
					parent.AppendChild(xmlErrorRecovery);
			}
		}

		internal static AccountModRs FromXml(XmlNode node)
		{
			AccountModRs returnObj = new AccountModRs(false);

			XmlAttribute xmlRequestID;
			if ( (xmlRequestID = node.Attributes["requestID"]) != null)
			{
				returnObj._requestID = xmlRequestID.Value;
			}
			XmlAttribute xmlStatusCode;
			int intStatusCode;
			// TryParse guards the conversion. "3180" sets 3180, while "x" or a value outside the
			// int range leaves the default 0 without throwing.
			if ( ((xmlStatusCode = node.Attributes["statusCode"]) != null)  && int.TryParse(xmlStatusCode.Value, out intStatusCode))
			{
				returnObj._statusCode = intStatusCode;
			}
			XmlAttribute xmlStatusSeverity;
			if ( (xmlStatusSeverity = node.Attributes["statusSeverity"]) != null)
			{
				returnObj._statusSeverity = xmlStatusSeverity.Value;
			}
			XmlAttribute xmlStatusMessage;
			if ( (xmlStatusMessage = node.Attributes["statusMessage"]) != null)
			{
				returnObj._statusMessage = xmlStatusMessage.Value;
			}

			XmlNode xmlAccountRet;
			xmlAccountRet = node["AccountRet"];
			if (xmlAccountRet != null)
			{
				// The property AccountRet has type IAccountRet, so the bare name would bind to
				// that property. The full name reaches the class's static FromXml.
				returnObj._accountRet = Ability.QbfcNet.QbfcNet13.AccountRet.FromXml(xmlAccountRet);
			}

			XmlNode xmlErrorRecovery;
			xmlErrorRecovery = node["ErrorRecovery"];
			if (xmlErrorRecovery != null)
			{
				// Qualified for the same reason: the ErrorRecovery property would shadow the class
				// name.
				returnObj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xmlErrorRecovery);
			}

            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountModRs

} // QbfcNet.QbfcNet13
