/*
 * Holds the status attributes and result children of a standard-terms add response and converts
 * them to and from XML. FromXml reads four status attributes from the node and parses
 * StandardTermsRet and ErrorRecovery children through those types' FromXml. ToXml writes the same
 * attributes and children back onto a node. Detail exposes the StandardTermsRet. The iterator and
 * count members required by IResponse throw when read.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class StandardTermsAddRs : IStandardTermsAddRs, IResponse
    {

		#region Private Members

        private string _requestID;
        /// <summary>
        /// Defaults to 0 and stays 0 when the attribute is absent or does not parse as an integer.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Null after FromXml when there is no StandardTermsRet child, which makes Detail null as
        /// well.
        /// </summary>
        private StandardTermsRet _standardTermsRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(StandardTermsAddRs));

		#endregion // Private Members

		#region Constructors
        /// <summary>
        /// init false leaves both result fields null for FromXml to fill from present children.
        /// init true builds empty ones, and the status fields keep their defaults either way.
        /// </summary>
        internal StandardTermsAddRs(bool init)
        {
			if (!init) return;
            _standardTermsRet = new StandardTermsRet(true);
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
            // Unlike the three string attributes, statusCode is written unconditionally, so an
            // unread code still appears as statusCode="0".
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
            //StandardTermsRet
            StandardTermsRet standardTermsRetOfStandardTermsAddRs = _standardTermsRet;
            if (standardTermsRetOfStandardTermsAddRs != null)
            {
                // The result renders into a detached element that is attached only if it received
                // child nodes. A StandardTermsRet that writes nothing, or only attributes, is
                // omitted.
                XmlElement standardTermsRetElement = parent.OwnerDocument.CreateElement("StandardTermsRet");
                standardTermsRetOfStandardTermsAddRs.ToXml(standardTermsRetElement);
                if (standardTermsRetElement.HasChildNodes) parent.AppendChild(standardTermsRetElement);
            }
            //ErrorRecovery
            ErrorRecovery errorRecoveryOfStandardTermsAddRs = _errorRecovery;
            if (errorRecoveryOfStandardTermsAddRs != null)
            {
                // ErrorRecovery follows the same rule: it is attached only when its ToXml added
                // child nodes.
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecoveryOfStandardTermsAddRs.ToXml(errorRecoveryElement);
                if (errorRecoveryElement.HasChildNodes) parent.AppendChild(errorRecoveryElement);
            }
        }

        internal static StandardTermsAddRs FromXml(XmlNode node)
        {
            StandardTermsAddRs standardTermsAddRs = new StandardTermsAddRs(false);
            //Attributes
            XmlAttribute requestIdAttribute = node.Attributes["requestID"];
            if (requestIdAttribute != null)
            {
                standardTermsAddRs._requestID = requestIdAttribute.Value;
            }
            XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
            int statusCodeAttributeResult;
            // statusCode="500" stores 500. A non-numeric or out-of-range value such as
            // "99999999999" makes TryParse fail and leaves _statusCode at 0 instead of throwing.
            if (statusCodeAttribute != null && int.TryParse(statusCodeAttribute.Value, out statusCodeAttributeResult))
            {
                standardTermsAddRs._statusCode = statusCodeAttributeResult;
            }
            XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
            if (statusSeverityAttribute != null)
            {
                standardTermsAddRs._statusSeverity = statusSeverityAttribute.Value;
            }
            XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
            if (statusMessageAttribute != null)
            {
                standardTermsAddRs._statusMessage = statusMessageAttribute.Value;
            }
            //StandardTermsRet
            XmlNode standardTermsRetElement = node["StandardTermsRet"];
            XmlNode standardTermsRetResult = standardTermsRetElement;
            if (standardTermsRetElement != null)
            {
                standardTermsAddRs._standardTermsRet = Ability.QbfcNet.QbfcNet13.StandardTermsRet.FromXml(standardTermsRetResult);
            }
            //ErrorRecovery
            XmlNode errorRecoveryElement = node["ErrorRecovery"];
            XmlNode errorRecoveryResult = errorRecoveryElement;
            if (errorRecoveryElement != null)
            {
                standardTermsAddRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryResult);
            }
            return standardTermsAddRs;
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
        /// read, so IResponse callers must not use them on this type.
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
        /// Returns the StandardTermsRet through its interface property. ErrorRecovery is not
        /// reachable through Detail.
        /// </summary>
        public IQBBase Detail
        {
			get
			{
                return this.StandardTermsRet;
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

        [XmlElement("StandardTermsRet")]
        public IStandardTermsRet StandardTermsRet
        {
            get
            {
                return _standardTermsRet;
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
