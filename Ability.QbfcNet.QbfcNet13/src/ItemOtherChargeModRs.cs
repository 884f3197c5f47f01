/*
 * Carries the response for ItemOtherChargeMod, in the same shape as the add response: status
 * attributes plus optional ItemOtherChargeRet and ErrorRecovery children. FromXml copies whichever
 * of these appear on a node into an instance with empty fields, and ToXml writes them back,
 * attributes first. Detail gives the ItemOtherChargeRet to generic callers. The iterator and
 * retCount members required by IResponse always throw.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemOtherChargeModRs : IItemOtherChargeModRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ItemOtherChargeRet _itemOtherChargeRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Built once from this class's type and returned by Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemOtherChargeModRs));
        
        internal ItemOtherChargeModRs(bool init)
        {
            // Pre-builds only the nested return record and error block; the strings stay null and
            // the status code stays 0.
            if (init == true)
            {
                _itemOtherChargeRet = new ItemOtherChargeRet(true);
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
        
        /// <summary>
        /// Throws NotImplementedException on every read, like the two members after it, so callers
        /// working through IResponse must avoid these on this type.
        /// </summary>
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
        
        public int retCount
        {
            get
            {
                throw new System.NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Same reference as ItemOtherChargeRet, so it is null when the parsed response had no
        /// ItemOtherChargeRet element.
        /// </summary>
        public IQBBase Detail => this.ItemOtherChargeRet;

        /// <summary>
        /// The string attributes read back as null when absent on input, while StatusCode reads
        /// back as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return _statusCode;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ItemOtherChargeRet")]
        public IItemOtherChargeRet ItemOtherChargeRet
        {
            get
            {
                return _itemOtherChargeRet;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get
            {
                return _errorRecovery;
            }
        }
        
        /// <summary>
        /// Writes the status attributes first, then the child elements. A null string
        /// attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestIDAttrib = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttrib.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttrib);
            }
            // The int status code is written unconditionally, so an unset code appears as
            // statusCode="0".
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
            // Child elements survive only if their nested ToXml added children, so a record or
            // error block with no content is left out.
            ItemOtherChargeRet itemOtherChargeRet = _itemOtherChargeRet;
            if (itemOtherChargeRet != null)
            {
                XmlElement itemOtherChargeRetElement = parent.OwnerDocument.CreateElement("ItemOtherChargeRet");
                itemOtherChargeRet.ToXml(itemOtherChargeRetElement);
                if (itemOtherChargeRetElement.HasChildNodes == true)
                {
                    parent.AppendChild(itemOtherChargeRetElement);
                }
            }
            ErrorRecovery errorRecovery = _errorRecovery;
            if (errorRecovery != null)
            {
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecovery.ToXml(errorRecoveryElement);
                if (errorRecoveryElement.HasChildNodes == true)
                {
                    parent.AppendChild(errorRecoveryElement);
                }
            }
        }
        
        /// <summary>
        /// Creates an instance with null fields and status 0, then overwrites only what the node
        /// actually carries.
        /// </summary>
        internal static ItemOtherChargeModRs FromXml(XmlNode node)
        {
            ItemOtherChargeModRs obj = new ItemOtherChargeModRs(false);
            XmlAttribute requestIDAttrib = node.Attributes["requestID"];
            if (requestIDAttrib != null)
            {
                obj._requestID = requestIDAttrib.Value;
            }
            // If statusCode is missing or fails Int32.TryParse, the field keeps 0. For example
            // "500" gives 500, while "5x" fails and leaves 0.
            XmlAttribute statusCodeAttrib = node.Attributes["statusCode"];
            int statusCodeParsed;
            if (statusCodeAttrib != null && Int32.TryParse(statusCodeAttrib.Value, out statusCodeParsed))
            {
                obj._statusCode = statusCodeParsed;
            }
            XmlAttribute statusSeverityAttrib = node.Attributes["statusSeverity"];
            if (statusSeverityAttrib != null)
            {
                obj._statusSeverity = statusSeverityAttrib.Value;
            }
            XmlAttribute statusMessageAttrib = node.Attributes["statusMessage"];
            if (statusMessageAttrib != null)
            {
                obj._statusMessage = statusMessageAttrib.Value;
            }
            // The indexer returns only the first ItemOtherChargeRet child; later ones are not
            // read.
            XmlElement itemOtherChargeRetElement = node["ItemOtherChargeRet"];
            XmlNode itemOtherChargeRetNode = itemOtherChargeRetElement;
            if (itemOtherChargeRetElement != null)
            {
                obj._itemOtherChargeRet = Ability.QbfcNet.QbfcNet13.ItemOtherChargeRet.FromXml(itemOtherChargeRetNode);
            }
            XmlElement errorRecoveryElement = node["ErrorRecovery"];
            XmlNode errorRecoveryNode = errorRecoveryElement;
            if (errorRecoveryElement != null)
            {
                obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);
            }
            return obj;
        }
    }
}
