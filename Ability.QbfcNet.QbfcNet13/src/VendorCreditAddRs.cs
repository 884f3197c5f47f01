/*
 * Represents the reply to a vendor-credit add request (request ID, status code, severity and
 * message, plus the returned credit record and any error-recovery data) and converts it to and
 * from an XML element. FromXml starts from an instance with no children and sets each field only
 * when its attribute or element is present. Child elements go to VendorCreditRet.FromXml and
 * ErrorRecovery.FromXml. ToXml reverses this onto an element supplied by the caller, creating each
 * node through that element's OwnerDocument.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Wrapper Implmentation for VendorCreditAddRs QBFC response type
    /// </summary>
    public class VendorCreditAddRs : IVendorCreditAddRs, IResponse
    {
        private string _requestID;
        private Int32 _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Built once per instance from this class's own type and returned unchanged by Type.
        /// </summary>
        private IResponseType _type = new ResponseType(typeof(VendorCreditAddRs));
        private VendorCreditRet _vendorCreditRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// With init true, both children exist, so the getters never return null. FromXml passes
        /// false and sets a child only when its element is found.
        /// </summary>
        internal VendorCreditAddRs(bool init)
        {
            if (init)
            {
                _vendorCreditRet = new VendorCreditRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }
        }

        #region IResponse Members

        /// <summary>      
        /// Returns the response type for this response
        /// </summary>
        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }

        /// <summary>      
        /// Returns the Iterator ID. Not supported for all return types
        /// </summary>
        public string iteratorID
        {
            // Always throws NotImplementedException; the same holds for iteratorRemainingCount and
            // retCount below.
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        /// <summary>      
        /// Returns the remaining number of iterated Elements. Not supported for all return types
        /// </summary>
        public Int32 iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        /// <summary>      
        /// Return the number of returned elements if available.  Returns 1 for single detail return objects
        /// </summary>
        public Int32 retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the detail object. This object cannot be cast - use 'FromResponseSet'
        /// </summary>
        public IQBBase Detail
        {
            // Returns the same object as VendorCreditRet, seen as IQBBase; it is null when the
            // parsed input had no VendorCreditRet element.
            get { return this.VendorCreditRet; }
        }

        /// <summary>
        /// Maps to XML RequestID attribute
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// Maps to XML statusCode attribute
        /// </summary>
        [XmlAttribute("statusCode")]
        public Int32 StatusCode { get { return _statusCode; } }

        /// <summary>
        /// Maps to XML statusSeverity attribute
        /// </summary>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// Maps to XML statusMessage attribute
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// Maps to XML VendorCreditRet element
        /// </summary>
        [XmlElement("VendorCreditRet")]
        public IVendorCreditRet VendorCreditRet { get { return _vendorCreditRet; } }

        /// <summary>
        /// Maps to XML ErrorRecovery element
        /// </summary>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        #endregion
        #region Xml Helper Methods

        /// <summary>
        /// parent must belong to a document, since every attribute and element is created through
        /// parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            if (_requestID != null)
            {
                XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttrib.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttrib);
            }

            // Written every time because an Int32 cannot be null; a code never read from input
            // goes out as "0".
            XmlAttribute statusCodeAttrib = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttrib.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttrib);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttrib = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttrib.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttrib);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttrib = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttrib.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttrib);
            }

            if (_vendorCreditRet != null)
            {
                XmlElement xmlVendorCreditRet = parent.OwnerDocument.CreateElement("VendorCreditRet");
                _vendorCreditRet.ToXml(xmlVendorCreditRet);
                // The child element is appended only if VendorCreditRet.ToXml gave it child nodes,
                // so an empty credit record adds nothing.
                if (xmlVendorCreditRet.HasChildNodes)
                    parent.AppendChild(xmlVendorCreditRet);
            }

            if (_errorRecovery != null)
            {
                XmlElement xmlErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xmlErrorRecovery);
                if (xmlErrorRecovery.HasChildNodes)
                    parent.AppendChild(xmlErrorRecovery);
            }
        }

        internal static VendorCreditAddRs FromXml(XmlNode node)
        {
            VendorCreditAddRs retObject = new VendorCreditAddRs(false);

            XmlAttribute xmlRequestID = node.Attributes["requestID"];
            if (xmlRequestID != null)
            {
                retObject._requestID = xmlRequestID.Value;
            }

            // A code is stored only if the attribute exists and parses as an Int32. For example,
            // "3100" gives 3100, while "7.5" or "abc" fails and leaves the default 0, the same as
            // an absent attribute.
            XmlAttribute xmlStatusCode = node.Attributes["statusCode"];
            Int32 intStatusCode;
            if ((xmlStatusCode != null) && (Int32.TryParse(xmlStatusCode.Value, out intStatusCode)))
            {
                retObject._statusCode = intStatusCode;
            }

            XmlAttribute xmlStatusSeverity = node.Attributes["statusSeverity"];
            if (xmlStatusSeverity != null)
            {
                retObject._statusSeverity = xmlStatusSeverity.Value;
            }

            XmlAttribute xmlStatusMessage = node.Attributes["statusMessage"];
            if (xmlStatusMessage != null)
            {
                retObject._statusMessage = xmlStatusMessage.Value;
            }

            // The indexer returns the first child element with this name; any repeats after it are
            // not read.
            XmlElement xmlVendorCreditRet = node["VendorCreditRet"];
            if (xmlVendorCreditRet != null)
            {
                retObject._vendorCreditRet = Ability.QbfcNet.QbfcNet13.VendorCreditRet.FromXml(xmlVendorCreditRet);
            }

            // ErrorRecovery stays null unless the element is present, and then
            // ErrorRecovery.FromXml builds it.
            XmlElement xmlErrorRecovery = node["ErrorRecovery"];
            if (xmlErrorRecovery != null)
            {
                retObject._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(xmlErrorRecovery);
            }

            return retObject;
        }

        #endregion
    }

}
