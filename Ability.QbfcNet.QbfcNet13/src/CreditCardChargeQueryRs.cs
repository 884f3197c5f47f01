/*
 * Holds one response to a credit card charge query: the request ID, the status fields, the return
 * and iterator counts, and the list of returned charges. FromXml builds it from a response node by
 * reading each attribute by name and turning every CreditCardChargeRet child into a list item.
 * ToXml writes the same attributes, and one CreditCardChargeRet element per item, back under a
 * given node. The constructor is internal and every public property only has a getter, so the
 * object holds exactly what was parsed or what its defaults are.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class CreditCardChargeQueryRs : ICreditCardChargeQueryRs
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        /// <summary>
        /// The counts default to 0 and stay at 0 when FromXml finds the attribute missing or not an
        /// integer.
        /// </summary>
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        /// <summary>
        /// This is null after FromXml when the response had no CreditCardChargeRet children, and an
        /// empty list only when the object was built with init true.
        /// </summary>
        private CreditCardChargeRetList _creditCardChargeRetList;

        /// <summary>
        /// Each instance gets its own ResponseType, and Type returns that same object on every
        /// call.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(CreditCardChargeQueryRs));

        /// <summary>
        /// With init false, as FromXml uses it, every field keeps its default, so only the
        /// attributes present in the XML are filled in. With init true the charge list starts empty
        /// rather than null.
        /// </summary>
        internal CreditCardChargeQueryRs(bool init)
        {
        if (!init) return;
            _creditCardChargeRetList = new CreditCardChargeRetList(true);
        }

        /// <summary>
        /// Return the object type
        /// </summary>
        public IResponseType Type 
        { 
            get { return _type; } 
        }



        /// <summary>
        /// Pointer to the detail object
        /// </summary>
        public IQBBase Detail
        {
            // The charge list is exposed as the generic detail, so Detail is null in the same
            // cases as CreditCardChargeRetList.
            get { return this.CreditCardChargeRetList; }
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
        /// retCount
        /// </summary>
        [XmlAttribute("retCount")]
        public int retCount
        { 
            get { return _retCount;  }
        }
          
        /// <summary>
        /// iteratorRemainingCount
        /// </summary>
        [XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount
        { 
            get { return _iteratorRemainingCount;  }
        }
          
        /// <summary>
        /// iteratorID
        /// </summary>
        [XmlAttribute("iteratorID")]
        public string iteratorID
        { 
            get { return _iteratorID;  }
        }
    
        /// <summary>
        /// CreditCardChargeRetList collection
        /// </summary>
        [XmlElement("CreditCardChargeRet")]
        public ICreditCardChargeRetList CreditCardChargeRetList
        { 
            get { return _creditCardChargeRetList;  }
        }
    
        /// <summary>
        /// Output object as XML
        /// </summary>
        internal void ToXml(XmlNode parent)
        {

            // String attributes are written only when they are non-null, while statusCode,
            // retCount and iteratorRemainingCount are always written. A response parsed without a
            // statusCode attribute therefore comes back out with statusCode="0".
            if (_requestID != null)
            {
                XmlAttribute attRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attRequestID.Value = _requestID.ToString();
                parent.Attributes.Append(attRequestID);
            }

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

            XmlAttribute attretCount = parent.OwnerDocument.CreateAttribute("retCount");
            attretCount.Value = _retCount.ToString();
            parent.Attributes.Append(attretCount);

            XmlAttribute attiteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            attiteratorRemainingCount.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(attiteratorRemainingCount);

            if (_iteratorID != null)
            {
                XmlAttribute attiteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                attiteratorID.Value = _iteratorID.ToString();
                parent.Attributes.Append(attiteratorID);
            }
        
            CreditCardChargeRetList __creditCardChargeRetList;
            // Each item's element is appended to the parent before the item's ToXml fills it in. A
            // null list writes no elements at all.
            if ((__creditCardChargeRetList = _creditCardChargeRetList) != null)
            {
              foreach (CreditCardChargeRet __item_creditCardChargeRet in __creditCardChargeRetList)
              {
                XmlNode node__item_creditCardChargeRet = parent.OwnerDocument.CreateElement("CreditCardChargeRet");
                parent.AppendChild(node__item_creditCardChargeRet);
                __item_creditCardChargeRet.ToXml((XmlElement)node__item_creditCardChargeRet);
              }
            }

        }


        /// <summary>
        /// Create object from XML node
        /// </summary>
        internal static CreditCardChargeQueryRs FromXml(XmlNode node)
        {
            // Parsing starts from the uninitialised instance, so any attribute or element missing
            // from the node leaves its field null or 0.
            CreditCardChargeQueryRs result = new CreditCardChargeQueryRs(false);

            XmlAttribute __requestID;
            if ((__requestID = node.Attributes["requestID"]) != null)
            {
                result._requestID = __requestID.Value;
            }

            XmlAttribute __statusCode;
            int __statusCode__value;
            // The value is taken only when it parses as an int. For statusCode="abc", TryParse
            // fails and StatusCode stays 0, the same result as when the attribute is absent.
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

            XmlAttribute __retCount;
            int __retCount__value;
            if ((__retCount = node.Attributes["retCount"]) != null
              && int.TryParse(__retCount.Value, out __retCount__value)
            )
            {
                result._retCount = __retCount__value;
            }

            XmlAttribute __iteratorRemainingCount;
            int __iteratorRemainingCount__value;
            if ((__iteratorRemainingCount = node.Attributes["iteratorRemainingCount"]) != null
              && int.TryParse(__iteratorRemainingCount.Value, out __iteratorRemainingCount__value)
            )
            {
                result._iteratorRemainingCount = __iteratorRemainingCount__value;
            }

            XmlAttribute __iteratorID;
            if ((__iteratorID = node.Attributes["iteratorID"]) != null)
            {
                result._iteratorID = __iteratorID.Value;
            }
        
            XmlNodeList _creditCardChargeRetList;
            // SelectNodes with a bare name matches only direct children, so CreditCardChargeRet
            // elements nested deeper are ignored. With no matches the list stays null rather than
            // empty.
            if ((_creditCardChargeRetList = node.SelectNodes("CreditCardChargeRet")) != null 
              && _creditCardChargeRetList.Count > 0)
            {
              result._creditCardChargeRetList = new CreditCardChargeRetList(false);
              foreach (XmlNode child0 in _creditCardChargeRetList)
              {
                // Items are added in document order, so list index i holds the i-th
                // CreditCardChargeRet child; for example, three children give entries 0, 1 and 2
                // in the order they appear.
                result._creditCardChargeRetList.Add(CreditCardChargeRet.FromXml(child0));
              }
            }
    
            return result;
        }
    }
}
