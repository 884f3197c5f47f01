/*
 * Holds the reply to an add-payment-item request: status attributes plus at most one
 * ItemPaymentRet record and one ErrorRecovery block. FromXml fills an uninitialised instance from
 * a response node. ToXml writes the same data onto a parent node, dropping any nested block that
 * renders empty. The iterator and retCount members required by the interface throw
 * NotImplementedException on access, so generic code must not read them for this reply.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class ItemPaymentAddRs
        : IItemPaymentAddRs
    {
        private ResponseType _type = new ResponseType(typeof(ItemPaymentAddRs));

    
        /// <summary>
        /// Unset string attributes are null; statusCode has no unset state and defaults to 0.
        /// </summary>
        private string _requestID; //attribute
        private int _statusCode; //attribute 
        private string _statusSeverity; //attribute 
        private string _statusMessage; //attribute 
        private ItemPaymentRet _itemPaymentRet;
        private ErrorRecovery _errorRecovery;

    
        /// <summary>
        /// With init true an empty record and error block are created. With init false, as FromXml
        /// uses it, both stay null until their elements are found.
        /// </summary>
        internal ItemPaymentAddRs(bool init)
            :base()
        {
            if(init)
            {
                _itemPaymentRet = new ItemPaymentRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }
        }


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

        /// <summary>
        /// retCount throws as well; Detail holds at most one record, so no count is kept.
        /// </summary>
        public int retCount 
        {
            get
            {
                throw new System.NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Detail is the single ItemPaymentRet, cast to the generic base. It is null when the reply
        /// was read from a node with no ItemPaymentRet child.
        /// </summary>
        public IQBBase Detail 
        {
            get
            {
                return (IQBBase)ItemPaymentRet;
            }
        }

    
        [XmlAttribute("requestID")]
        public string RequestID //attribute
        {
            get
            {
                return _requestID;
            }
        }

    
        [XmlAttribute("statusCode")]
        public int StatusCode //attribute 
        {
            get
            {
                return _statusCode;
            }
        }

    
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity //attribute 
        {
            get
            {
                return _statusSeverity;
            }
        }

    
        [XmlAttribute("statusMessage")]
        public string StatusMessage //attribute 
        {
            get
            {
                return _statusMessage;
            }
        }

    
        [XmlElement("ItemPaymentRet")]
        public IItemPaymentRet ItemPaymentRet
        {
            get
            {
                return _itemPaymentRet;
            }
        }

    
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get
            {
                return _errorRecovery;
            }
        }
        
        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = _requestID.ToString();
                parent.Attributes.Append(attribute);
            }


            // statusCode is always written because an int cannot be unset, so a reply read without
            // a parseable statusCode writes it as "0".
            XmlAttribute attribute1 = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute1.Value = _statusCode.ToString();
            parent.Attributes.Append(attribute1);


            if (_statusSeverity != null)
            {
                XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute2.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute2);
            }


            if (_statusMessage != null)
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute3.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute3);
            }


            // The record is rendered into a detached element and attached only if it produced
            // children, so an initialised but empty ItemPaymentRet adds nothing. ErrorRecovery
            // below follows the same rule.
            if (_itemPaymentRet != null)
            {
                XmlElement itemPaymentRetElement = parent.OwnerDocument.CreateElement("ItemPaymentRet");
                ItemPaymentRet o = _itemPaymentRet as ItemPaymentRet;
                o.ToXml(itemPaymentRetElement);
               if(itemPaymentRetElement.HasChildNodes)
               {
                     parent.AppendChild(itemPaymentRetElement);
               }
            }


            if (_errorRecovery != null)
            {
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                ErrorRecovery o = _errorRecovery as ErrorRecovery;
                o.ToXml(errorRecoveryElement);
               if(errorRecoveryElement.HasChildNodes)
               {
                     parent.AppendChild(errorRecoveryElement);
               }
            }
        }

    
        /// <summary>
        /// Reads attributes by name and nested blocks by element name, so the order of attributes
        /// and children in the input does not matter.
        /// </summary>
        internal static ItemPaymentAddRs FromXml(XmlNode node)
        {
            ItemPaymentAddRs qbResponse = new ItemPaymentAddRs(false);
            // Scratch reference for the element being handed to a nested FromXml.
            XmlNode nodeTemp;


            XmlAttribute requestIDAttrib = node.Attributes["requestID"];
            if (requestIDAttrib != null)
            {
                qbResponse._requestID = requestIDAttrib.Value;
            }


            // A missing or non-numeric statusCode leaves the field at 0; for instance,
            // statusCode="500x" fails int.TryParse and the field stays 0.
            XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
            int statusCodeTemp;
            if(statusCodeAttrib != null && int.TryParse(statusCodeAttrib.Value, out statusCodeTemp))
            {
                   qbResponse._statusCode = statusCodeTemp;
            }


            XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
            if (statusSeverityAttrib != null)
            {
                qbResponse._statusSeverity = statusSeverityAttrib.Value;
            }


            XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
            if (statusMessageAttrib != null)
            {
                qbResponse._statusMessage = statusMessageAttrib.Value;
            }


            // Only the first ItemPaymentRet child is read, through the element indexer; any later
            // duplicates are ignored.
            XmlElement itemPaymentRetElement = node["ItemPaymentRet"];
            if (itemPaymentRetElement != null)
            {
                nodeTemp = itemPaymentRetElement;
                qbResponse._itemPaymentRet = Ability.QbfcNet.QbfcNet13.ItemPaymentRet.FromXml(nodeTemp);
            }


            // ErrorRecovery is parsed by its own FromXml when present; otherwise the field stays
            // null and ToXml writes nothing for it.
            XmlElement errorRecoveryElement = node["ErrorRecovery"];
            if (errorRecoveryElement != null)
            {
                nodeTemp = errorRecoveryElement;
                qbResponse._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(nodeTemp);
            }
            return qbResponse;
        }
    }
}
