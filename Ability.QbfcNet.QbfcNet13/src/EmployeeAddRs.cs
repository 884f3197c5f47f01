namespace Ability.QbfcNet.QbfcNet13
{
    using System.Xml.Serialization;
    using System.Xml;

    /// <summary>
    /// Reply to an employee add request. It holds the status attributes, an optional added record
    /// and optional error-recovery details. FromXml fills the fields directly because the public
    /// properties have no setters.
    /// </summary>
    public class EmployeeAddRs : IEmployeeAddRs, IResponse
    {
        private string _requestID;
        
        private int _statusCode;
        
        private string _statusSeverity;
        
        private string _statusMessage;
        
        private EmployeeRet _employeeRet;
        
        private ErrorRecovery _errorRecovery;
        
        /// <summary>
        /// The type tag is fixed per instance so that callers can check Type before casting an
        /// IResponse to this class.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(EmployeeAddRs));
        
        /// <summary>
        /// The init flag chooses between an empty but usable reply and a bare shell that FromXml
        /// fills.
        /// </summary>
        internal EmployeeAddRs(bool init)
        {
            if (!init)
            {
                return;
            }
            // Passing true builds empty child records that are ready to fill; FromXml passes false
            // so that only elements found in the XML produce objects.
            _employeeRet = new EmployeeRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }
        
        #region Properties
        

        
        /// <summary>Get this object's "type. You can cast the IResponse to it's specific type using this value. "</summary>
        public IResponseType Type
        {
            get
            {
                return _type;
            }
        }
        
        public string iteratorID
        {
            get
            {
                // Add replies carry a single record and no iterator, so the iterator and count
                // members throw instead of returning a default.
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
        /// Detail exposes the added employee through the shared response interface, so generic code
        /// can reach the record without casting to this type.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return this.EmployeeRet;
            }
        }
        
        /// <summary>
        ///Get  the unique identifier for this message. This must match the value passed by the application as part of the request.
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
            
        }
        
        /// <summary>Gets the collection of status code information for the response. </summary>
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return _statusCode;
            }
            
        }
        
        /// <summary>
        ///Gets the severity of the error if one occurred. Valid values: Info | Warn | Error
        /// </summary>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
            
        }
        
        /// <summary>
        ///Gets a human readable description of the status code to help you troubleshoot  problems detected by the request and not caught by the schema.
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            
        }

        /// <summary>This element is conditionally optional since it is optional in the schema; however, it is required if the includeResponse flag in the request was set to true.  While top-level elements in the request suffice for identifying an object, here the entire object must be added in.</summary>
        [XmlElement("EmployeeRet")]
        public IEmployeeRet EmployeeRet
        {
            get
            {
                return _employeeRet;
            }
            
        }
        
        /// <summary>This aggregate element is returned only if an error occurs and only if the onError attribute of the request indicates that QuickBooks should stop processing.</summary>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get
            {
                return _errorRecovery;
            }
            
        }
        #endregion

        /*--To qbXML--*/

        internal void ToXml(XmlNode parent)
        {
            // Attributes are written in the same order that FromXml reads them: requestID,
            // statusCode, statusSeverity, statusMessage. Each one is appended to the parent node
            // passed in by the caller; a string attribute that is null is left out.
            if (this._requestID != null)
            {
                System.Xml.XmlAttribute attrrequestID = parent.OwnerDocument.CreateAttribute("requestID");
               attrrequestID.Value =
                            this._requestID.ToString();
                parent.Attributes.Append(attrrequestID);          
            }
            System.Xml.XmlAttribute attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
           attrstatusCode.Value =
                        this._statusCode.ToString();
            parent.Attributes.Append(attrstatusCode);          
            if (this._statusSeverity != null)
            {
                System.Xml.XmlAttribute attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
               attrstatusSeverity.Value =
                            this._statusSeverity.ToString();
                parent.Attributes.Append(attrstatusSeverity);          
            }
            if (this._statusMessage != null)
            {
                System.Xml.XmlAttribute attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
               attrstatusMessage.Value =
                            this._statusMessage.ToString();
                parent.Attributes.Append(attrstatusMessage);          
            }
            
            {
                // A null child writes nothing, which is the case for a reply parsed without that
                // element.
                EmployeeRet item = this._employeeRet;
                if (item != null)
                {
                    System.Xml.XmlElement nodeEmployeeRet = parent.OwnerDocument.CreateElement("EmployeeRet");
                    item.ToXml(nodeEmployeeRet);
                    // An element is appended only when the item wrote something into it, so a
                    // record that serializes to no children leaves no empty EmployeeRet tag in the
                    // output.
                    if (nodeEmployeeRet.HasChildNodes)
                    {
                        parent.AppendChild(nodeEmployeeRet);
                    }
                }
            }
            
            {
                ErrorRecovery item = this._errorRecovery;
                if (item != null)
                {
                    System.Xml.XmlElement nodeErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    item.ToXml(nodeErrorRecovery);
                    if (nodeErrorRecovery.HasChildNodes)
                    {
                        parent.AppendChild(nodeErrorRecovery);
                    }
                }
            }
            
        }
        /*--From qbXML--*/
        
        
        internal static EmployeeAddRs FromXml(XmlNode node)
        {
            // Built with init false, so EmployeeRet and ErrorRecovery stay null unless the
            // matching elements are present; callers must expect null from those properties after
            // parsing.
            EmployeeAddRs ret = new EmployeeAddRs(false);
            System.Xml.XmlAttribute attrrequestID = node.Attributes["requestID"];
            if (attrrequestID != null)
            {
                // Attributes missing from the XML leave their fields null, and the matching
                // properties then return null.
                ret._requestID = attrrequestID.Value;
            }
            System.Xml.XmlAttribute attrstatusCode = node.Attributes["statusCode"];
            int valstatusCode;
            // A missing or non-numeric statusCode leaves the field at 0, so 0 after parsing can
            // mean either a real zero code or no usable value.
            if (attrstatusCode != null && int.TryParse(attrstatusCode.Value, out valstatusCode))
            {
                ret._statusCode = valstatusCode;
            }
            System.Xml.XmlAttribute attrstatusSeverity = node.Attributes["statusSeverity"];
            if (attrstatusSeverity != null)
            {
                ret._statusSeverity = attrstatusSeverity.Value;
            }
            System.Xml.XmlAttribute attrstatusMessage = node.Attributes["statusMessage"];
            if (attrstatusMessage != null)
            {
                ret._statusMessage = attrstatusMessage.Value;
            }
            
            {
                System.Xml.XmlElement EmployeeRetNode = node["EmployeeRet"];
                if (EmployeeRetNode != null)
                {
                    // Only the first EmployeeRet child is read; any later siblings with the same
                    // name are ignored.
                    ret._employeeRet = Ability.QbfcNet.QbfcNet13.EmployeeRet.FromXml(EmployeeRetNode);
                }
            }
            
            {
                System.Xml.XmlElement ErrorRecoveryNode = node["ErrorRecovery"];
                if (ErrorRecoveryNode != null)
                {
                    // ErrorRecovery is optional in the reply and is parsed only when the element
                    // is present.
                    ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecoveryNode);
                }
            }
            
            return ret;
        }

    }
}
