/*
 * Represents the response to a data extension definition delete request: status attributes taken
 * from the response element, plus optional DataExtDefDelRet and ErrorRecovery children. FromXml
 * reads the attributes directly and delegates each child element to that child type's FromXml.
 * ToXml writes the same data back as attributes and child elements through the children's ToXml.
 * The iterator and retCount members required by IResponse throw, while Detail exposes the delete
 * result.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using Ability.QbfcNet;

    public class DataExtDefDelRs : IDataExtDefDelRs, IResponse
    {
        /// <summary>
        /// Set for every instance; the status strings stay null and the code stays 0 until FromXml
        /// assigns them.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(DataExtDefDelRs));
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private DataExtDefDelRet _dataExtDefDelRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// init affects only the two child objects; the status fields are never set here.
        /// </summary>
        internal DataExtDefDelRs(bool init)
        {
            if (init)
            {
                _dataExtDefDelRet   = new DataExtDefDelRet(true);
                _errorRecovery   = new ErrorRecovery(true);
            }        
        }

        // Properties
        public IResponseType Type
        {
            get { return _type; }
        }

        public string iteratorID
        {
            // Each of iteratorID, iteratorRemainingCount and retCount throws
            // NotImplementedException, so generic IResponse handling must not read them for this
            // response.
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int retCount
        {
            get { throw new System.NotImplementedException("retCount is not supported for this response"); }
        }

        public IQBBase Detail
        {
            // Reads through the DataExtDefDelRet property, so it is null when the parsed XML had
            // no DataExtDefDelRet element.
            get { return this.DataExtDefDelRet; }
        }

        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }
        
        [System.Xml.Serialization.XmlElement("DataExtDefDelRet")]
        public IDataExtDefDelRet DataExtDefDelRet
        {
            get { return _dataExtDefDelRet; }
        }

        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        // Helper Methods
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Attribute
            if (_requestID != null)
            {
                // _requestID is already a string, so ToString() yields the same text; the
                // attribute appears only when the value is non-null, and the same holds for
                // statusSeverity and statusMessage.
                System.Xml.XmlAttribute requestID  = parent.OwnerDocument.CreateAttribute("requestID");
                requestID.Value = _requestID.ToString();
                parent.Attributes.Append(requestID);
            }

            // Attribute
            System.Xml.XmlAttribute statusCode  = parent.OwnerDocument.CreateAttribute("statusCode");
            // Always written, because the int field has no unset state; an unparsed response emits
            // statusCode="0".
            statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCode);

            // Attribute
            if (_statusSeverity != null)
            {
                System.Xml.XmlAttribute statusSeverity  = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverity);
            }

            // Attribute
            if (_statusMessage != null)
            {
                System.Xml.XmlAttribute statusMessage  = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessage);
            }

            // Element
            DataExtDefDelRet dataExtDefDelRet = _dataExtDefDelRet;
            if(dataExtDefDelRet != null)
            {
                // The child is filled in a detached element and attached only when it received
                // children, so an empty result adds no element.
                System.Xml.XmlElement dataExtDefDelRet_node = parent.OwnerDocument.CreateElement("DataExtDefDelRet");
                dataExtDefDelRet.ToXml(dataExtDefDelRet_node);
                if (dataExtDefDelRet_node.HasChildNodes) parent.AppendChild(dataExtDefDelRet_node);
            }

            // Element
            ErrorRecovery errorRecovery = _errorRecovery;
            if(errorRecovery != null)
            {
                System.Xml.XmlElement errorRecovery_node = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecovery.ToXml(errorRecovery_node);
                if (errorRecovery_node.HasChildNodes) parent.AppendChild(errorRecovery_node);
            }
        }

        internal static DataExtDefDelRs FromXml(System.Xml.XmlNode node)
        {
            // Children start null, so each one stays null unless its element is found.
            DataExtDefDelRs rs = new DataExtDefDelRs(false);
            
            // Attribute
            System.Xml.XmlAttribute requestIDAttribute = node.Attributes["requestID"];
            if (requestIDAttribute != null)
            {
                // No type available
                rs._requestID = requestIDAttribute.Value;
            }

            // Attribute
            System.Xml.XmlAttribute statusCodeAttribute = node.Attributes["statusCode"];
            int statusCodeAttribute_value;
            // A missing attribute or a value that is not an int, such as "x1", leaves the code at
            // 0; "7" stores 7.
            if ((statusCodeAttribute != null) && int.TryParse(statusCodeAttribute.Value, out statusCodeAttribute_value))
            {
                rs._statusCode = statusCodeAttribute_value;
            }

            // Attribute
            System.Xml.XmlAttribute statusSeverityAttribute = node.Attributes["statusSeverity"];
            if (statusSeverityAttribute != null)
            {
                // No type available
                rs._statusSeverity = statusSeverityAttribute.Value;
            }

            // Attribute
            System.Xml.XmlAttribute statusMessageAttribute = node.Attributes["statusMessage"];
            if (statusMessageAttribute != null)
            {
                // No type available
                rs._statusMessage = statusMessageAttribute.Value;
            }
            
            // Element
            System.Xml.XmlElement dataExtDefDelRet_node      = node["DataExtDefDelRet"];
            if (dataExtDefDelRet_node != null)
            {
                // The child's own FromXml parses its contents; node[...] uses only the first
                // DataExtDefDelRet child.
                rs._dataExtDefDelRet                = Ability.QbfcNet.QbfcNet13.DataExtDefDelRet.FromXml(dataExtDefDelRet_node);
            }
            
            // Element
            System.Xml.XmlElement errorRecovery_node   = node["ErrorRecovery"];
            if (errorRecovery_node != null)
            {
                rs._errorRecovery                = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecovery_node);
            }
            
            // Absent attributes or elements leave null or zero values rather than raising an
            // error.
            return rs;
        }
    }
}
