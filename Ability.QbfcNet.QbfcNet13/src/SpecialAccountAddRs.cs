/*
 * Holds the status attributes and result children of a special-account add response and converts
 * them to and from XML. FromXml reads requestID, statusCode, statusSeverity and statusMessage from
 * the node's attributes, and parses the AccountRet and ErrorRecovery children through those types'
 * own FromXml. ToXml writes the same attributes and children back onto a node. Detail exposes the
 * AccountRet as the response payload. The iterator and count members required by IResponse throw
 * when read.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class SpecialAccountAddRs : ISpecialAccountAddRs, IResponse
    {

		#region Private Members

        private string _requestID;
        /// <summary>
        /// Defaults to 0 and stays 0 when the attribute is missing or not an integer, so a stored 0
        /// cannot be told apart from an absent code.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Null after FromXml when no AccountRet child exists, which also makes Detail return null.
        /// </summary>
        private AccountRet _accountRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(SpecialAccountAddRs));

		#endregion // Private Members

		#region Constructors
        /// <summary>
        /// With init false, _accountRet and _errorRecovery stay null so that FromXml fills only the
        /// children that exist. With init true both are built empty. The four status fields keep
        /// their defaults on either path.
        /// </summary>
        internal SpecialAccountAddRs(bool init)
        {
			if (!init) return;
            _accountRet = new AccountRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

		#endregion // Constructors

		#region Serialization Functions

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestIdAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIdAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIdAttribute);
            }
            // statusCode has no null check and is always written. A response whose code was never
            // read still emits statusCode="0".
            XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);
            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }
            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }
            //AccountRet
            AccountRet accountRetOfSpecialAccountAddRs = _accountRet;
            if (accountRetOfSpecialAccountAddRs != null)
            {
                // Each child renders into a detached element and is attached only if that element
                // received child nodes. An AccountRet that writes only attributes, or nothing at
                // all, is dropped.
                XmlElement accountRetElement = parent.OwnerDocument.CreateElement("AccountRet");
                accountRetOfSpecialAccountAddRs.ToXml(accountRetElement);
                if (accountRetElement.HasChildNodes) parent.AppendChild(accountRetElement);
            }
            //ErrorRecovery
            ErrorRecovery errorRecoveryOfSpecialAccountAddRs = _errorRecovery;
            if (errorRecoveryOfSpecialAccountAddRs != null)
            {
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecoveryOfSpecialAccountAddRs.ToXml(errorRecoveryElement);
                if (errorRecoveryElement.HasChildNodes) parent.AppendChild(errorRecoveryElement);
            }
        }

        internal static SpecialAccountAddRs FromXml(XmlNode node)
        {
            SpecialAccountAddRs specialAccountAddRs = new SpecialAccountAddRs(false);
            //Attributes
            XmlAttribute requestIdAttribute = node.Attributes["requestID"];
            if (requestIdAttribute != null)
            {
                specialAccountAddRs._requestID = requestIdAttribute.Value;
            }
            XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
            int statusCodeAttributeResult;
            // TryParse guards the conversion. statusCode="500" stores 500. "abc", or a value
            // beyond Int32 range such as "99999999999", fails and leaves _statusCode at 0 instead
            // of throwing.
            if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeAttributeResult))
            {
                specialAccountAddRs._statusCode = statusCodeAttributeResult;
            }
            XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
            if (statusSeverityAttribute != null)
            {
                specialAccountAddRs._statusSeverity = statusSeverityAttribute.Value;
            }
            XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
            if (statusMessageAttribute != null)
            {
                specialAccountAddRs._statusMessage = statusMessageAttribute.Value;
            }
            //AccountRet
            XmlNode accountRetElement = node["AccountRet"];
            XmlNode accountRetResult = accountRetElement;
            if (accountRetElement != null)
            {
                specialAccountAddRs._accountRet = Ability.QbfcNet.QbfcNet13.AccountRet.FromXml(accountRetResult);
            }
            //ErrorRecovery
            XmlNode errorRecoveryElement = node["ErrorRecovery"];
            XmlNode errorRecoveryResult = errorRecoveryElement;
            if (errorRecoveryElement != null)
            {
                specialAccountAddRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryResult);
            }
            return specialAccountAddRs;
        }

		#endregion // Serialization Functions

		#region Public - IResponse Interface Methods

        public IResponseType Type
        {
            get
            {
				return _type;
            }
        }

        /// <summary>
        /// iteratorID, iteratorRemainingCount and retCount all throw NotImplementedException when
        /// read. Code working through IResponse must not read them on this response type.
        /// </summary>
        public string iteratorID
        {
            get
            {
				throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount
        {
            get
            {
				throw new System.NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int retCount
        {
			get
			{
				throw new System.NotImplementedException("retCount is not supported for this response");
			}
        }
        /// <summary>
        /// Returns the AccountRet through its interface property, so Detail is null whenever no
        /// AccountRet was read. ErrorRecovery is not reachable through Detail.
        /// </summary>
        public IQBBase Detail
        {
			get
			{
                return this.AccountRet;
			}
        }
		#endregion // Public - IResponse Interface Methods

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

    }
}
