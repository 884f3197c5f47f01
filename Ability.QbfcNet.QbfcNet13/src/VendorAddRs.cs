/*
 * Holds the reply to a vendor-add request (request ID, status code, severity and message, plus the
 * returned vendor record and error-recovery data) and converts it to and from an XML element.
 * FromXml starts from an instance with no children and fills each field only when its attribute or
 * element is present. It passes child elements on to VendorRet.FromXml and ErrorRecovery.FromXml.
 * ToXml writes the same fields back onto an element supplied by the caller, creating every node
 * through that element's OwnerDocument. The getters return the fields as they stand, so after
 * FromXml an absent part reads as null and an absent status code as 0.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Wrapper Implmentation for VendorAddRs QBFC response type
    /// </summary>
    public class VendorAddRs : IVendorAddRs, IResponse
    {
        private string _requestID;
        private Int32 _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// Built once per instance from this class's own type; Type returns it unchanged.
        /// </summary>
        private IResponseType _type = new ResponseType(typeof(VendorAddRs));
        private VendorRet _vendorRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// With init true, both children are created, so VendorRet, ErrorRecovery and Detail return
        /// objects rather than null. FromXml passes false, so a child stays null unless its element
        /// appears in the input. The status fields are assigned only in FromXml.
        /// </summary>
        internal VendorAddRs(bool init)
        {
            if (init)
            {
                _vendorRet = new VendorRet(true);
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
            // Always throws NotImplementedException, so code that handles any IResponse must not
            // read this property on this response.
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
            // Throws as well; the count is not tracked for this response.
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
            // Returns the same object as VendorRet, seen as IQBBase; it is null when FromXml found
            // no VendorRet element.
            get { return this.VendorRet; }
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
        /// Maps to XML VendorRet element
        /// </summary>
        [XmlElement("VendorRet")]
        public IVendorRet VendorRet { get { return _vendorRet; } }

        /// <summary>
        /// Maps to XML ErrorRecovery element
        /// </summary>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        #endregion
        #region Xml Helper Methods

        /// <summary>
        /// Writes attributes and non-empty children onto parent, which must belong to a document
        /// because every node is made through parent.OwnerDocument.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            if (_requestID != null)
            {
                XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttrib.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttrib);
            }

            // statusCode is written unconditionally because an Int32 cannot be null, so a code
            // that was never read from input goes out as "0".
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

            if (_vendorRet != null)
            {
                XmlElement xmlVendorRet = parent.OwnerDocument.CreateElement("VendorRet");
                _vendorRet.ToXml(xmlVendorRet);
                // The child element is kept only if VendorRet.ToXml gave it child nodes, so an
                // empty record leaves no bare VendorRet element.
                if (xmlVendorRet.HasChildNodes)
                    parent.AppendChild(xmlVendorRet);
            }

            if (_errorRecovery != null)
            {
                XmlElement xmlErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(xmlErrorRecovery);
                // Same rule for ErrorRecovery: a detached element is filled first and appended
                // only when it has content.
                if (xmlErrorRecovery.HasChildNodes)
                    parent.AppendChild(xmlErrorRecovery);
            }
        }

        internal static VendorAddRs FromXml(XmlNode node)
        {
            VendorAddRs retObject = new VendorAddRs(false);

            XmlAttribute xmlRequestID = node.Attributes["requestID"];
            if (xmlRequestID != null)
            {
                retObject._requestID = xmlRequestID.Value;
            }

            // A missing or non-numeric value leaves the field at 0. For example, "3100" gives
            // 3100, while "abc", "7.5" or a number beyond Int32's range all fail TryParse and keep
            // 0.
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

            // The indexer returns the first child element named VendorRet; any repeats after it
            // are ignored.
            XmlElement xmlVendorRet = node["VendorRet"];
            if (xmlVendorRet != null)
            {
                retObject._vendorRet = Ability.QbfcNet.QbfcNet13.VendorRet.FromXml(xmlVendorRet);
            }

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
