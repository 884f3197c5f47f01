/*
 * Holds the reply to a customer-add request: four status attributes on the response node plus the
 * CustomerRet and ErrorRecovery child aggregates. FromXml builds an instance from a response node,
 * filling each field only when its attribute or element is present, and ToXml writes those same
 * fields back onto a given node. The public properties are read-only, so the fields are set only
 * by the constructor and FromXml. The iterator and retCount members throw on every access, and
 * Detail hands out the customer record through the general IQBBase interface.
 */
using System;
using System.Xml;


namespace Ability.QbfcNet.QbfcNet13
{

    ///<summary>
    ///Response wrapper.  
    ///</summary>

    public class CustomerAddRs : ICustomerAddRs, IResponse
    {

        #region fields

        private string _requestID;

        /// <summary>
        /// Defaults to 0 and stays 0 when the statusCode attribute is missing or is not a valid
        /// integer.
        /// </summary>
        private int _statusCode;

        private string _statusSeverity;

        private string _statusMessage;

        private CustomerRet _customerRet;

        private ErrorRecovery _errorRecovery;

        /// <summary>
        /// Set by the field initializer, so it is filled whichever way the constructor is called.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(CustomerAddRs));

        #endregion

        #region constructor

        /// <summary>
        /// With init true the two aggregates are created empty, so CustomerRet and ErrorRecovery
        /// return objects rather than null; FromXml passes false so that aggregates absent from the
        /// XML stay null.
        /// </summary>
        internal CustomerAddRs(bool init) 
        {
            if (!init) {
                return;
            }
            _customerRet = new CustomerRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        #endregion

        #region properties

        ///<summary>
        ///Gets object type
        ///</summary>       
        
        public IResponseType Type {
            get  {
                return _type;
            }
        }

        ///<summary>
        ///Gets iteratorID. Not supported for this response. Accessing this property will result in exception.
        ///</summary>
        ///<return>
        ///<see cref="System.string"/>
        ///</return>

        public string iteratorID {
            get  {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        ///<summary>
        ///Gets iteratorRemainingCount. Not supported for this response. Accessing this property will result in exception.
        ///</summary>
        ///<return>
        ///<see cref="System.int"/>
        ///</return>

        public int iteratorRemainingCount {
            get  {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        ///<summary>
        ///Gets retCount. Not supported for this aggregate. Accessing this property will result in exception.
        ///</summary>
        ///<return>
        ///<see cref="System.int"/>
        ///</return>

        public int retCount {
            get  {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        ///<summary>
        ///Gets Detail
        ///</summary>
        ///<return>
        ///<see cref="IQBBase"/>
        ///</return>

        public IQBBase Detail {
            get  {
                // May be null when the response came from XML that had no CustomerRet element.
                return this.CustomerRet;
            }
        }

        ///<summary>
        ///Gets requestID
        ///</summary>
        ///<return>
        ///<see cref="System.string"/>
        ///</return>

        [System.Xml.Serialization.XmlAttributeAttribute("requestID")]
        public string RequestID {
            get  {
                return _requestID;
            }
        }

        ///<summary>
        ///Gets statusCode
        ///</summary>
        ///<return>
        ///<see cref="System.int"/>
        ///</return>

        [System.Xml.Serialization.XmlAttributeAttribute("statusCode")]
        public int StatusCode {
            get  {
                return _statusCode;
            }
        }

        ///<summary>
        ///Gets statusSeverity
        ///</summary>
        ///<return>
        ///<see cref="System.string"/>
        ///</return>

        [System.Xml.Serialization.XmlAttributeAttribute("statusSeverity")]
        public string StatusSeverity {
            get  {
                return _statusSeverity;
            }
        }

        ///<summary>
        ///Gets statusMessage
        ///</summary>
        ///<return>
        ///<see cref="System.string"/>
        ///</return>

        [System.Xml.Serialization.XmlAttributeAttribute("statusMessage")]
        public string StatusMessage {
            get  {
                return _statusMessage;
            }
        }

        ///<summary>
        ///Gets CustomerRet
        ///</summary>
        ///<return>
        ///<see cref="ICustomerRet"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("CustomerRet")]
        public ICustomerRet CustomerRet {
            get  {
                return _customerRet;
            }
        }

        ///<summary>
        ///Gets ErrorRecovery
        ///</summary>
        ///<return>
        ///<see cref="IErrorRecovery"/>
        ///</return>

        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery {
            get  {
                return _errorRecovery;
            }
        }

        #endregion


        #region methods

        /// <summary>
        /// Writes attributes and child elements onto parent itself rather than onto a new element,
        /// so the caller supplies the response element; parent must belong to a document, since
        /// OwnerDocument creates every node.
        /// </summary>
        internal void ToXml(XmlNode parent) 
        {
            if (_requestID != null) {
                // String attributes are written only when set, so a response read from XML that
                // lacked any of them is written back without them.
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = _requestID.ToString();
                parent.Attributes.Append(attribute);
            }
            {
                // Written unconditionally because an int has no unset state, so a missing or
                // unparsable code read in comes back out as statusCode="0".
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusCode");
                attribute.Value = _statusCode.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_statusSeverity != null) {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_statusMessage != null) {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }
            CustomerRet customerRet;
            if ((customerRet = _customerRet) != null) {
                // The child element is built and filled first and appended only if the aggregate's
                // ToXml gave it children, so an empty aggregate leaves no empty element behind.
                XmlElement element = parent.OwnerDocument.CreateElement("CustomerRet");
                customerRet.ToXml(element);
                if (element.HasChildNodes) {
                    parent.AppendChild(element);
                }
            }
            ErrorRecovery errorRecovery;
            if ((errorRecovery = _errorRecovery) != null) {
                XmlElement element = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecovery.ToXml(element);
                if (element.HasChildNodes) {
                    parent.AppendChild(element);
                }
            }
        }

        /// <summary>
        /// Starts from an instance built with init false, so every field not found in node stays
        /// null, or 0 for the status code.
        /// </summary>
        internal static CustomerAddRs FromXml(XmlNode node) 
        {
            CustomerAddRs response = new CustomerAddRs(false);
            {
                XmlAttribute attribute;
                if ((attribute = node.Attributes["requestID"]) != null) {
                    response._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                XmlAttribute statusAttribute;
                int statusCode;
                // TryParse keeps bad input from throwing: "3100" sets 3100, while "abc" or an
                // empty value leaves the code at 0.
                if (attribute != null && int.TryParse((statusAttribute = attribute).Value, out statusCode)) {
                    response._statusCode = statusCode;
                }
            }
            {
                XmlAttribute attribute;
                if ((attribute = node.Attributes["statusSeverity"]) != null) {
                    response._statusSeverity = attribute.Value;
                }
            }
            {
                XmlAttribute attribute;
                if ((attribute = node.Attributes["statusMessage"]) != null) {
                    response._statusMessage = attribute.Value;
                }
            }
            {
                // The XmlNode indexer returns the first child element with this name, so any
                // repeated CustomerRet elements are ignored.
                XmlElement element = node["CustomerRet"];
                XmlNode elementNode;
                if (element != null) {
                    response._customerRet = Ability.QbfcNet.QbfcNet13.CustomerRet.FromXml((elementNode = element));
                }
            }
            {
                XmlElement element = node["ErrorRecovery"];
                XmlNode elementNode;
                if (element != null) {
                    // ErrorRecovery is read the same way as CustomerRet and stays null when
                    // absent.
                    response._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml((elementNode = element));
                }
            }
            return response;
        }

        #endregion
    }

}
