/*
 * Holds the response to a deposit modification request and converts it to and from XML. FromXml
 * builds an instance with no fields preset and fills in only the attributes and child elements it
 * finds. ToXml writes those fields back: the status code is always written, while strings and
 * nested parts are written only when present. DepositRet and ErrorRecovery serialize themselves
 * into wrapper elements owned here. The iterator and count members of IResponse throw when read.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositModRs : IDepositModRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private DepositRet _depositRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        ///  IResponse Properties
        /// </summary>
        readonly IResponseType _type = new ResponseType(typeof(DepositModRs));
        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>
        /// Any read throws NotImplementedException; code that handles responses through IResponse
        /// must avoid iterator members for this type.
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
        /// Forwards to DepositRet, which stays null when the parsed response had no DepositRet
        /// child.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return DepositRet;
            }
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        internal DepositModRs(bool init)
        {
            // FromXml passes false so nothing is preset; true creates empty nested parts but
            // leaves the strings null and the code 0.
            if (!init)
                return;

            _depositRet = new DepositRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }
        #region IDepositModRs Members
        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        [XmlElement("DepositRet")]
        public IDepositRet DepositRet
        {
            get { return _depositRet; }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        #endregion		/* End IDepositModRs Members */

        internal void ToXml(XmlNode parent)
        {
            // requestID attribute

            // The string attributes are written only when set.
            if (_requestID != null)
            {
                XmlAttribute attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attrRequestID.Value = _requestID.ToString();
                parent.Attributes.Append(attrRequestID);
            }

            // statusCode attribute

            XmlAttribute attrStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            // The int code is never skipped, so a response that was never given a code still
            // writes statusCode="0".
            attrStatusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attrStatusCode);

            // statusSeverity attribute

            if (_statusSeverity != null)
            {
                XmlAttribute attrStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attrStatusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attrStatusSeverity);
            }

            // statusMessage attribute

            if (_statusMessage != null)
            {
                XmlAttribute attrStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attrStatusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attrStatusMessage);
            }

            if (_depositRet != null)
            {
                // The wrapper is appended only when the nested ToXml added child nodes, so an
                // empty record produces no DepositRet element.
                XmlElement elemDepositRet = parent.OwnerDocument.CreateElement("DepositRet");
                _depositRet.ToXml(elemDepositRet);
                if (elemDepositRet.HasChildNodes)
                    parent.AppendChild(elemDepositRet);
            }
            if (_errorRecovery != null)
            {
                XmlElement elemErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(elemErrorRecovery);
                if (elemErrorRecovery.HasChildNodes)
                    parent.AppendChild(elemErrorRecovery);
            }
        }

        internal static DepositModRs FromXml(XmlNode node)
        {
            // Because the uninitialized constructor is used, any attribute or element that is
            // missing leaves its field at the default or null.
            DepositModRs parent = new DepositModRs(false);

            XmlAttribute attrRequestID = node.Attributes["requestID"];
            if (attrRequestID != null)
                parent._requestID = attrRequestID.Value;

            XmlAttribute attrStatusCode = node.Attributes["statusCode"];
            int statusCode;
            // TryParse keeps bad input from throwing: "3100" becomes 3100, while a missing or
            // non-numeric value leaves the code at 0.
            if (attrStatusCode != null && int.TryParse(attrStatusCode.Value, out statusCode))
                parent._statusCode = statusCode;

            XmlAttribute attrStatusSeverity = node.Attributes["statusSeverity"];
            if (attrStatusSeverity != null)
                parent._statusSeverity = attrStatusSeverity.Value;

            XmlAttribute attrStatusMessage = node.Attributes["statusMessage"];
            if (attrStatusMessage != null)
                parent._statusMessage = attrStatusMessage.Value;

            // Only the first DepositRet child is read; the indexer ignores any later ones.
            XmlElement elemDepositRet = node["DepositRet"];
            XmlNode subDepositRet = elemDepositRet;
            if (elemDepositRet != null)
                parent._depositRet = Ability.QbfcNet.QbfcNet13.DepositRet.FromXml(subDepositRet);
            // ErrorRecovery is optional; without the element the field stays null and ToXml writes
            // nothing for it.
            XmlElement elemErrorRecovery = node["ErrorRecovery"];
            XmlNode subErrorRecovery = elemErrorRecovery;
            if (elemErrorRecovery != null)
                parent._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(subErrorRecovery);
            return parent;
        }
    }
}
