/*
 * Represents the response to a data extension definition add request: status attributes taken from
 * the response element, plus optional DataExtDefRet and ErrorRecovery children. FromXml reads the
 * status attributes and hands each child element to that child type's own FromXml. ToXml writes
 * the same data back as attributes and child elements, using the children's ToXml. The iterator
 * and retCount members required by IResponse throw, while Detail exposes the returned definition.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using Ability.QbfcNet;

    public class DataExtDefAddRs : IDataExtDefAddRs, IResponse
    {
        /// <summary>
        /// Set for every instance; the status fields keep their defaults, null strings and a zero
        /// code, until FromXml fills them.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(DataExtDefAddRs));
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private DataExtDefRet _dataExtDefRet;
        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// Only the two child objects depend on init; the status fields are never set here, so a
        /// constructed response that was not parsed reports status code 0.
        /// </summary>
        internal DataExtDefAddRs(bool init)
        {
            if (init)
            {
                _dataExtDefRet   = new DataExtDefRet(true);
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
            // Code that handles IResponse generically must not read iteratorID,
            // iteratorRemainingCount or retCount on this response, since each throws
            // NotImplementedException.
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
            // Goes through the DataExtDefRet property, so it returns null when FromXml found no
            // DataExtDefRet element.
            get { return this.DataExtDefRet; }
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
        
        [System.Xml.Serialization.XmlElement("DataExtDefRet")]
        public IDataExtDefRet DataExtDefRet
        {
            get { return _dataExtDefRet; }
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
                // Each optional string attribute is written only when it is non-null, so a parsed
                // response that had no requestID is written back without one.
                System.Xml.XmlAttribute requestID  = parent.OwnerDocument.CreateAttribute("requestID");
                requestID.Value = _requestID;
                parent.Attributes.Append(requestID);
            }

            // Attribute
            System.Xml.XmlAttribute statusCode  = parent.OwnerDocument.CreateAttribute("statusCode");
            // statusCode is written unconditionally because an int has no null state; a response
            // that was never parsed therefore emits statusCode="0".
            statusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCode);

            // Attribute
            if (_statusSeverity != null)
            {
                System.Xml.XmlAttribute statusSeverity  = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverity.Value = _statusSeverity;
                parent.Attributes.Append(statusSeverity);
            }

            // Attribute
            if (_statusMessage != null)
            {
                System.Xml.XmlAttribute statusMessage  = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessage.Value = _statusMessage;
                parent.Attributes.Append(statusMessage);
            }

            // Element
            DataExtDefRet dataExtDefRet = _dataExtDefRet;
            if(dataExtDefRet != null)
            {
                // The child is built in a detached element and attached only if its ToXml added
                // children, so a DataExtDefRet with nothing to write leaves no empty element
                // behind.
                System.Xml.XmlElement dataExtDefRet_node = parent.OwnerDocument.CreateElement("DataExtDefRet");
                dataExtDefRet.ToXml(dataExtDefRet_node);
                if (dataExtDefRet_node.HasChildNodes) parent.AppendChild(dataExtDefRet_node);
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

        internal static DataExtDefAddRs FromXml(System.Xml.XmlNode node)
        {
            // Starts with null children, so each stays null unless its element is present.
            DataExtDefAddRs rs = new DataExtDefAddRs(false);
            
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
            // TryParse covers a missing or non-numeric value: statusCode="abc", or no attribute at
            // all, leaves _statusCode at 0, while "12" stores 12.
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
            System.Xml.XmlElement dataExtDefRet_node       = node["DataExtDefRet"];
            if (dataExtDefRet_node != null)
            {
                // Parsing of the child's contents is left to DataExtDefRet.FromXml; node[...]
                // picks only the first DataExtDefRet child.
                rs._dataExtDefRet                = Ability.QbfcNet.QbfcNet13.DataExtDefRet.FromXml(dataExtDefRet_node);
            }
            
            // Element
            System.Xml.XmlElement errorRecovery_node       = node["ErrorRecovery"];
            if (errorRecovery_node != null)
            {
                rs._errorRecovery                = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecovery_node);
            }
            
            // Missing attributes leave null or zero rather than raising an error.
            return rs;
        }
    }
}
