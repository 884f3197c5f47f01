/*
 * Holds the response to adding a credit card credit: the request ID, status code, severity and
 * message, plus the created credit record and any error recovery details. FromXml reads these from
 * a response node by name, and ToXml writes them back under a given node. ToXml appends the two
 * nested elements only when they produce child content. The response carries no iterator or count
 * data, and the properties for those throw instead of returning a value.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class CreditCardCreditAddRs : ICreditCardCreditAddRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// This is null after FromXml when the response had no CreditCardCreditRet element, so both
        /// CreditCardCreditRet and Detail then return null.
        /// </summary>
        private CreditCardCreditRet _creditCardCreditRet;
        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(CreditCardCreditAddRs));

        /// <summary>
        /// With init true both nested objects are allocated, and ToXml still drops either one if it
        /// writes no child nodes. With init false both stay null for FromXml to fill in.
        /// </summary>
        internal CreditCardCreditAddRs(bool init)
        {
        if (!init) return;
            _creditCardCreditRet = new CreditCardCreditRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        /// <summary>
        /// Return the object type
        /// </summary>
        public IResponseType Type 
        { 
            get { return _type; } 
        }

        /// <summary>
        /// iteratorID
        /// </summary>
        public string iteratorID 
        { 
            // This property, iteratorRemainingCount and retCount each throw
            // NotImplementedException on this type. Code that reads responses through a shared
            // interface must not call them here.
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); } 
        }

        /// <summary>
        /// iteratorRemainingCount
        /// </summary>
        public int iteratorRemainingCount 
        { 
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); } 
        }

        /// <summary>
        /// retCount
        /// </summary>
        public int retCount 
        { 
            get { throw new System.NotImplementedException("retCount is not supported for this response"); } 
        }

        /// <summary>
        /// Pointer to the detail object
        /// </summary>
        public IQBBase Detail
        {
            // Detail points at the created credit record, not at the error recovery data.
            get { return this.CreditCardCreditRet; }
        }

    
        /// <summary>
        /// RequestID
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID
        { 
            get { return _requestID;  }
        }
          
        /// <summary>
        /// StatusCode
        /// </summary>
        [XmlAttribute("statusCode")]
        public int StatusCode
        { 
            get { return _statusCode;  }
        }
          
        /// <summary>
        /// StatusSeverity
        /// </summary>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        { 
            get { return _statusSeverity;  }
        }
          
        /// <summary>
        /// StatusMessage
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        { 
            get { return _statusMessage;  }
        }
    
        /// <summary>
        /// CreditCardCreditRet
        /// </summary>
        [XmlElement("CreditCardCreditRet")]
        public ICreditCardCreditRet CreditCardCreditRet
        { 
            get { return _creditCardCreditRet;  }
        }
    
        /// <summary>
        /// ErrorRecovery
        /// </summary>
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        { 
            get { return _errorRecovery;  }
        }
    
        /// <summary>
        /// Output object as XML
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            if (_requestID != null)
            {
                XmlAttribute attRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attRequestID.Value = _requestID.ToString();
                parent.Attributes.Append(attRequestID);
            }

            // statusCode is always written. A response parsed without that attribute, or with a
            // non-numeric value, is written back as statusCode="0".
            XmlAttribute attStatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attStatusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attStatusCode);

            if (_statusSeverity != null)
            {
                XmlAttribute attStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attStatusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attStatusSeverity);
            }

            if (_statusMessage != null)
            {
                XmlAttribute attStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attStatusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attStatusMessage);
            }
        
            CreditCardCreditRet __creditCardCreditRet;
            if ((__creditCardCreditRet = _creditCardCreditRet) != null) 
            {
              XmlElement node_creditCardCreditRet = parent.OwnerDocument.CreateElement("CreditCardCreditRet");
              __creditCardCreditRet.ToXml(node_creditCardCreditRet);
              // The element is kept only when the record's ToXml added at least one child node. A
              // record that wrote nothing, or only attributes, leaves no CreditCardCreditRet
              // element in the output.
              if (node_creditCardCreditRet.HasChildNodes) 
              {
                  parent.AppendChild(node_creditCardCreditRet);
              }
            }
        
            ErrorRecovery __errorRecovery;
            if ((__errorRecovery = _errorRecovery) != null) 
            {
              XmlElement node_errorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
              __errorRecovery.ToXml(node_errorRecovery);
              if (node_errorRecovery.HasChildNodes) 
              {
                  parent.AppendChild(node_errorRecovery);
              }
            }

        }


        /// <summary>
        /// Create object from XML node
        /// </summary>
        internal static CreditCardCreditAddRs FromXml(XmlNode node)
        {
            // Fields that are missing from the node stay null or 0.
            CreditCardCreditAddRs result = new CreditCardCreditAddRs(false);

            XmlAttribute __requestID;
            if ((__requestID = node.Attributes["requestID"]) != null)
            {
                result._requestID = __requestID.Value;
            }

            XmlAttribute __statusCode;
            int __statusCode__value;
            if ((__statusCode = node.Attributes["statusCode"]) != null
              && int.TryParse(__statusCode.Value, out __statusCode__value)
            )
            {
                result._statusCode = __statusCode__value;
            }

            XmlAttribute __statusSeverity;
            if ((__statusSeverity = node.Attributes["statusSeverity"]) != null)
            {
                result._statusSeverity = __statusSeverity.Value;
            }

            XmlAttribute __statusMessage;
            if ((__statusMessage = node.Attributes["statusMessage"]) != null)
            {
                result._statusMessage = __statusMessage.Value;
            }
        
            XmlNode __creditCardCreditRet;
            // Only the first direct CreditCardCreditRet child is read, and any later ones are
            // ignored.
            if ((__creditCardCreditRet = node["CreditCardCreditRet"]) != null) 
            {
              result._creditCardCreditRet = Ability.QbfcNet.QbfcNet13.CreditCardCreditRet.FromXml(__creditCardCreditRet);
            }
        
            XmlNode __errorRecovery;
            // ErrorRecovery is parsed independently of the credit record, so a response can carry
            // either one, both, or neither.
            if ((__errorRecovery = node["ErrorRecovery"]) != null) 
            {
              result._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(__errorRecovery);
            }

            return result;
        }
    }
}
