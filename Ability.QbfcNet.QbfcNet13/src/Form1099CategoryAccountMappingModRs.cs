using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Type that represents the object modification response for the Form 1099-Misc Category to Account Mapping.<br/>
    /// This class contains following properties.<br/>
    /// <br/>
    /// + <see cref="RequestID"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="StatusCode"/> : int (Required)<br/>
    /// <br/>
    /// + <see cref="StatusSeverity"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="StatusMessage"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="Form1099CategoryAccountMappingRet"/> : Type <see cref="IForm1099CategoryAccountMappingRet"/> (Optional)<br/>
    /// <br/>
    /// </summary>
    public class Form1099CategoryAccountMappingModRs : IForm1099CategoryAccountMappingModRs
    {
        /// <summary>
        /// A correlation identified specified in the request.
        /// </summary>
        private string _requestID = null;
        /// <summary>
        /// A numeric value that indicates the status condition of the response.<br/>
        /// A status code of <= 0 means no errors were detected.<br/>
        /// Warnings are indicated by a status code > 0<br/>
        /// An error must be a positive numeric value and either > 1000 or < 500.
        /// </summary>
        private int _statusCode = 0;
        /// <summary>
        /// A string describing the severity of the condition.<br/>
        /// Possible values: Info, Warn, Error.
        /// </summary>
        private string _statusSeverity = null;
        /// <summary>
        /// A human readable description of the error or warning.
        /// </summary>
        private string _statusMessage = null;
        /// <summary>
        /// A representation of the Form 1099-Misc Category and Account Mapping object.
        /// </summary>
        private Form1099CategoryAccountMappingRet _form1099CategoryAccountMappingRet = null;


        /// <summary>
        /// Identifies this response class to callers through Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(Form1099CategoryAccountMappingModRs));
        /// <summary>
        /// Default constructor
        /// </summary>
        internal Form1099CategoryAccountMappingModRs(
            bool init
        )
        {
            // FromXml passes false so the Ret stays null when the response does not contain one.
            if (!init) { return; }
            _form1099CategoryAccountMappingRet = new Form1099CategoryAccountMappingRet(true);

        }
        #region IForm1099CategoryAccountMappingModRs Members

        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// A correlation identified specified in the request.
        /// <br/>Type : datatype
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }

        /// <summary>
        /// A numeric value that indicates the status condition of the response.<br/>
        /// A status code of <= 0 means no errors were detected.<br/>
        /// Warnings are indicated by a status code > 0<br/>
        /// An error must be a positive numeric value and either > 1000 or < 500.
        /// <br/>Type : int
        /// </summary>
        [XmlAttribute(AttributeName = "statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }

        /// <summary>
        /// A string describing the severity of the condition.<br/>
        /// Possible values: Info, Warn, Error.
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }

        /// <summary>
        /// A human readable description of the error or warning.
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        /// <summary>
        /// A representation of the Form 1099-Misc Category and Account Mapping object.
        /// <br/>Type : <see cref="IForm1099CategoryAccountMappingRet"/>
        /// </summary>
        [XmlElement(ElementName = "Form1099CategoryAccountMappingRet")]
        public IForm1099CategoryAccountMappingRet Form1099CategoryAccountMappingRet
        {
            get { return _form1099CategoryAccountMappingRet; }
        }

        /// <summary>
        /// This response type doesn't support iterators
        /// </summary>
        public string iteratorID
        {
            // This response has no iterator, so this getter, iteratorRemainingCount and retCount
            // below always throw; callers going through the shared interface have to avoid them
            // here.
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        /// <summary>
        /// This response type doesn't support iterators
        /// </summary>
        public int iteratorRemainingCount
        {
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        /// <summary>
        /// This response doesn't have retCount defined
        /// </summary>
        public int retCount
        {
            get { throw new System.NotImplementedException("retCount is not supported for this response"); }
        }

        /// <summary>
        /// Detail returns the single mapping object, which may be null when the response did not
        /// contain one.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.Form1099CategoryAccountMappingRet; }
        }

        #endregion


        #region Experimental

        /// <summary>
        /// statusCode is always written; the optional string attributes are written only when they
        /// have values.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttribute);
            }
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

            // The Ret element is built before it is attached and is added only when it has child
            // nodes, so an empty mapping leaves out the element entirely.
            if (_form1099CategoryAccountMappingRet != null)
            {
                // <form1099CategoryAccountMappingRet>
                XmlElement xmlElement = parent.OwnerDocument.CreateElement("Form1099CategoryAccountMappingRet");
                _form1099CategoryAccountMappingRet.ToXml(xmlElement);
                if (xmlElement.HasChildNodes)
                {
                    parent.AppendChild(xmlElement);
                }
            }
        }

        /// <summary>
        /// Builds the response from one node; a statusCode that is missing or not an integer leaves
        /// it at 0.
        /// </summary>
        internal static Form1099CategoryAccountMappingModRs FromXml(XmlNode node)
        {
            var rsp = new Form1099CategoryAccountMappingModRs(
                init: false
            );

            if (node.Attributes["requestID"] is var requestIDAttribute && requestIDAttribute != null)
            {
                rsp._requestID = requestIDAttribute.Value;
            }
			
            if (node.Attributes["statusCode"] is var statusCodeAttribute && statusCodeAttribute != null)
            {
                if (int.TryParse(statusCodeAttribute.Value, out int statusCode))
                {
                    rsp._statusCode = statusCode;
                }
            }
			
            if (node.Attributes["statusSeverity"] is var statusSeverityAttribute && statusSeverityAttribute != null)
            {
                rsp._statusSeverity = statusSeverityAttribute.Value;
            }
			
            if (node.Attributes["statusMessage"] is var statusMessageAttribute && statusMessageAttribute != null)
            {
                rsp._statusMessage = statusMessageAttribute.Value;
            }
			
			
            // Only the first Form1099CategoryAccountMappingRet child is read.
            if (node["Form1099CategoryAccountMappingRet"] is var xn && xn != null)
            {
                rsp._form1099CategoryAccountMappingRet = Ability.QbfcNet.QbfcNet13.Form1099CategoryAccountMappingRet.FromXml(xn);
            }

            return rsp;
        }

        #endregion
    }
}
