/*
 * Holds one response to an add-discount-item request: four status attributes plus an optional
 * ItemDiscountRet record and an optional ErrorRecovery block, read from and written back to XML.
 * FromXml starts from an instance built with init false, so each child stays null unless its
 * element is found. ToXml writes the attributes first and then each child, appending a child
 * element only if it received content. The iterator members and retCount throw instead of
 * returning a value. Detail hands out the same object as ItemDiscountRet.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Ability.QbfcNet;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    public class ItemDiscountAddRs : IItemDiscountAddRs
    {
        /// <summary>
        /// With init true, both children start as new empty objects ready to be filled; with init
        /// false, every field stays null, which lets FromXml tell absent elements from present
        /// ones.
        /// </summary>
        internal ItemDiscountAddRs(bool init)
        {
            if (!init)
                return;
            _itemDiscountRet = new ItemDiscountRet(true);

            _errorRecovery = new ErrorRecovery(true);

        }

        /// <summary>
        /// Reports ItemDiscountAddRs as the runtime type, through the ResponseType created once per
        /// instance below.
        /// </summary>
        public IResponseType Type { get { return _type; } }

        public string iteratorID
        {
            get
            {
                // Any read throws NotImplementedException rather than returning a default, so code
                // that walks responses through the shared interface must not read the iterator
                // members or retCount on this type.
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
        /// Returns the same reference as ItemDiscountRet, so after FromXml it is null when the
        /// response had no ItemDiscountRet element.
        /// </summary>
        public IQBBase Detail
        {
            get { return ItemDiscountRet; }
        }

        private string _requestID;

        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
        {
            get {return _requestID;}
        }

        /// <summary>
        /// Stays 0 when FromXml finds no statusCode attribute or cannot parse it, so 0 alone does
        /// not show the attribute was present.
        /// </summary>
        private int _statusCode;

        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
        {
            get {return _statusCode;}
        }

        private string _statusSeverity;

        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get {return _statusSeverity;}
        }

        private string _statusMessage;

        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get {return _statusMessage;}
        }

        private ItemDiscountRet _itemDiscountRet;
        [System.Xml.Serialization.XmlElement("ItemDiscountRet")]
        public IItemDiscountRet ItemDiscountRet
        {
            get { return _itemDiscountRet; }
        }

        private ErrorRecovery _errorRecovery;
        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        /// <summary>
        /// Created with the field initializer, so it exists even on instances built with init
        /// false.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(ItemDiscountAddRs));

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {  //Attributes
            if (_requestID != null)
            {
                XmlAttribute attributeRequestID = parent.OwnerDocument.CreateAttribute("requestID");
                attributeRequestID.Value = _requestID.ToString();
                parent.Attributes.Append(attributeRequestID);
            }

            // Unlike the string attributes, statusCode has no null state and is written every
            // time, as "0" if it was never read or set.
            XmlAttribute attributestatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
            attributestatusCode.Value = _statusCode.ToString();
            parent.Attributes.Append(attributestatusCode);

            if (_statusSeverity != null)
            {
                XmlAttribute attributeStatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attributeStatusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attributeStatusSeverity);
            }

            if (_statusMessage != null)
            {
                XmlAttribute attributeStatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                attributeStatusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(attributeStatusMessage);
            }

            //Contained Elements
            {
                var element = _itemDiscountRet;
                if (element != null)
                {
                    XmlElement elementItemDiscountRet = parent.OwnerDocument.CreateElement("ItemDiscountRet");
                    element.ToXml(elementItemDiscountRet);
                    // HasChildNodes counts child elements and text but not attributes, so a record
                    // whose ToXml added only attributes, or nothing, is dropped from the output.
                    if (elementItemDiscountRet.HasChildNodes)
                        parent.AppendChild(elementItemDiscountRet);
                }
            }

            {
                var element = _errorRecovery;
                if (element != null)
                {
                    XmlElement elementErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    element.ToXml(elementErrorRecovery);
                    if (elementErrorRecovery.HasChildNodes)
                        parent.AppendChild(elementErrorRecovery);
                }
            }
        }

        /// <summary>
        /// Attributes are copied only when present, so a missing one leaves its field null, or 0
        /// for statusCode.
        /// </summary>
        internal static ItemDiscountAddRs FromXml(XmlNode node)
        {
            ItemDiscountAddRs ret = new ItemDiscountAddRs(false);
            
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["requestID"]) != null)
                    ret._requestID = attribute.Value;
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusCode"]) != null )
                {
                    int value;
                    // A value that does not parse as an int is ignored: statusCode="3100" gives
                    // 3100, while statusCode="abc" or "" leaves 0.
                    if (int.TryParse(attribute.Value, out value))
                        ret._statusCode = value;
                }
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusSeverity"]) != null)
                    ret._statusSeverity = attribute.Value;
            }
            {
                XmlAttribute attribute;
                if ( (attribute = node.Attributes["statusMessage"]) != null)
                    ret._statusMessage = attribute.Value;
            }
            //Contained types
            {
    			// The indexer returns the first child element with this name, so a second
    			// ItemDiscountRet in the same node is never read.
    			XmlElement element = node["ItemDiscountRet"];
                XmlNode childNode = element;
                if (element != null)
                    ret._itemDiscountRet = Ability.QbfcNet.QbfcNet13.ItemDiscountRet.FromXml(childNode);
            }
            {
    			// Missing ErrorRecovery leaves the field null, and ToXml then writes no
    			// ErrorRecovery element.
    			XmlElement element = node["ErrorRecovery"];
                XmlNode childNode = element;
                if (element != null)
                    ret._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(childNode);
            }
        
            return ret;
        }
    }
}
