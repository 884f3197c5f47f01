using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Response for ShipMethodAddRq
    /// </summary>
    public class ShipMethodAddRs : IShipMethodAddRs
    {
        /// <summary>
        /// Filled only by FromXml. A fresh instance holds null strings and a zero code.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ShipMethodRet _shipMethodRet;
        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(ShipMethodAddRs));

        /// <summary>
        /// With init true, empty ShipMethodRet and ErrorRecovery objects are created. ToXml writes
        /// them only if they produce child nodes.
        /// </summary>
        internal ShipMethodAddRs(bool init)
        {
            if (!init) {
                return;
            }
            _shipMethodRet = new ShipMethodRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        /// <summary>
        /// Dynamic object discovery
        /// </summary>
        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// Returns the new iterator ID assigned for this response if the response involves an iterator
        /// </summary>
        /// <exception cref="NotImplementedException">This property is not implemented for this class, because it does not support iterators</exception>
        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

        /// <summary>
        /// Returns the number of remaining results for this request iterator
        /// <para>Negative value means there are more to be retreived</para>
        /// <para>To avoid unpredictable performance it is strongly recommended to use maxReturned attribute in the request</para>
        /// </summary>
        /// <exception cref="NotImplementedException">This property is not implemented for this class, because it does not support iterators</exception>
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

        /// <summary>
        /// Number of objects returned; not supported for this response.
        /// </summary>
        /// <exception cref="NotImplementedException">This property is not implemented for this class, because it does not support a return count</exception>
        public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }

        /// <summary>
        /// Returns a base type for 'Detail' in this Response
        /// </summary>
        public IQBBase Detail { get { return ShipMethodRet; } }

        /// <summary>
        /// The request ID in an attribute on the rs.
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// The status code in an attribute on the rs. 0 is OK.
        /// </summary>
        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        /// <summary>
        /// The status severity in an attribute on the rs.
        /// </summary>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// The status message in an attribute on the rs.
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// Contains the response information for the add request.
        /// </summary>
        [XmlElement("ShipMethodRet")]
        public IShipMethodRet ShipMethodRet { get { return _shipMethodRet; } }

        /// <summary>
        /// Error recovery information.
        /// </summary>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null) {
                var requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttribute);
            }

            var statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);

            if (_statusSeverity != null) {
                var statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }

            if (_statusMessage != null) {
                var statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }

            if (_shipMethodRet != null)
            {
                // The child element is built detached and added only if it gained children, so an
                // empty ShipMethodRet or ErrorRecovery is not written.
                var xmlElement = parent.OwnerDocument.CreateElement("ShipMethodRet");
                _shipMethodRet.ToXml(xmlElement);
                if (xmlElement.HasChildNodes) { parent.AppendChild(xmlElement); }
            }

            if (_errorRecovery != null)
            {
                var xmlElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xmlElement);
                if (xmlElement.HasChildNodes) { parent.AppendChild(xmlElement); }
            }
        }

        /// <summary>
        /// Missing attributes keep defaults. A statusCode that is absent reads as 0, the OK value.
        /// </summary>
        internal static ShipMethodAddRs FromXml(XmlNode node)
        {
            var ret = new ShipMethodAddRs(false);
            XmlAttribute xmlAttribute;
            if ((xmlAttribute = node.Attributes["requestID"]) != null)
            {
                ret._requestID = xmlAttribute.Value;
            }
            int statusCode;
            // A value that will not parse as an int is skipped without an error.
            if ((xmlAttribute = node.Attributes["statusCode"]) != null && int.TryParse(xmlAttribute.Value, out statusCode))
            {
                ret._statusCode = statusCode;
            }
            if ((xmlAttribute = node.Attributes["statusSeverity"]) != null)
            {
                ret._statusSeverity = xmlAttribute.Value;
            }
            if ((xmlAttribute = node.Attributes["statusMessage"]) != null)
            {
                ret._statusMessage = xmlAttribute.Value;
            }
            // Only the first direct ShipMethodRet child is read. When it is absent, the member and
            // Detail stay null.
            var shipMethodRetNode = node["ShipMethodRet"];
            if (shipMethodRetNode != null)
            {
                // Qualified with the namespace because the property ShipMethodRet shadows the type
                // name inside this class.
                ret._shipMethodRet = QbfcNet13.ShipMethodRet.FromXml(shipMethodRetNode);
            }
            var errorRecoveryNode = node["ErrorRecovery"];
            if (errorRecoveryNode != null)
            {
                ret._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
            }
            return ret;
        }
    }
}
