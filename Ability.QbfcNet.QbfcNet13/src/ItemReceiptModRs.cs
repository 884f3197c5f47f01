/*
 * Holds the status and result of the response to an item receipt modification and converts it to
 * and from XML. Status values travel as attributes on the response node. The modified receipt and
 * any error-recovery data are child elements, parsed and written by their own FromXml and ToXml
 * methods. FromXml starts from an instance whose ItemReceiptRet and ErrorRecovery are null, so
 * each becomes non-null only when its element was present. The iterator and retCount members exist
 * to satisfy IResponse, but reading them throws.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using Ability.QbfcNet.QbfcNet13;

    public class ItemReceiptModRs : IItemReceiptModRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ItemReceiptRet _itemReceiptRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(ItemReceiptModRs));

        /// <summary>
        /// With init true an empty ItemReceiptRet and ErrorRecovery are created. The status strings
        /// stay null and StatusCode stays 0 in both cases.
        /// </summary>
        internal ItemReceiptModRs(bool init)
        {
            if (init)
            {
                this._itemReceiptRet = new ItemReceiptRet(true);
                this._errorRecovery = new ErrorRecovery(true);
            }
        }

        public IResponseType Type
        {
            get
            {
                return this._type;
            }
        }

        /// <summary>
        /// Reading this throws NotImplementedException, so code that handles IResponse values
        /// generically cannot read it for this type without catching the exception.
        /// </summary>
        public string iteratorID
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public int iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        /// <summary>
        /// This throws like the iterator members. The single receipt is reached through
        /// ItemReceiptRet or Detail instead.
        /// </summary>
        public int retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as ItemReceiptRet, which after FromXml is null when the response
        /// had no ItemReceiptRet element.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return this.ItemReceiptRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return this._requestID;
            }
        }

        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return this._statusCode;
            }
        }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return this._statusSeverity;
            }
        }

        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return this._statusMessage;
            }
        }

        [XmlElement("ItemReceiptRet")]
        public IItemReceiptRet ItemReceiptRet
        {
            get
            {
                return this._itemReceiptRet;
            }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get
            {
                return this._errorRecovery;
            }
        }

        /// <summary>
        /// Writes the four status attributes. A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute node = parent.OwnerDocument.CreateAttribute("requestID");
                node.Value = this._requestID.ToString();
                parent.Attributes.Append(node);
            }
            // statusCode has no null case, so it is written on every call, as "0" when never
            // parsed.
            XmlAttribute attribute2 = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute2.Value = this._statusCode.ToString();
            parent.Attributes.Append(attribute2);
            if (this._statusSeverity != null)
            {
                XmlAttribute attribute3 = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute3.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attribute3);
            }
            if (this._statusMessage != null)
            {
                XmlAttribute attribute4 = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute4.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attribute4);
            }
            // The receipt and the error recovery each write into a detached element, which is
            // appended only if it gained children, so an empty one leaves no tag.
            if (this._itemReceiptRet != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ItemReceiptRet");
                this._itemReceiptRet.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            if (this._errorRecovery != null)
            {
                XmlElement element2 = parent.OwnerDocument.CreateElement("ErrorRecovery");
                this._errorRecovery.ToXml(element2);
                if (element2.HasChildNodes)
                {
                    parent.AppendChild(element2);
                }
            }
        }

        /// <summary>
        /// Missing attributes keep the defaults: null strings and a StatusCode of 0.
        /// </summary>
        internal static ItemReceiptModRs FromXml(XmlNode node)
        {
            ItemReceiptModRs rs = new ItemReceiptModRs(false);
            XmlAttribute attribute = node.Attributes["requestID"];
            if (attribute != null)
            {
                rs._requestID = attribute.Value;
            }
            XmlAttribute attribute2 = node.Attributes["statusCode"];
            if (attribute2 != null)
            {
                int result = 0;
                // A non-numeric value such as "abc" fails TryParse and leaves StatusCode at 0, the
                // same value a missing attribute gives.
                if (int.TryParse(attribute2.Value, out result))
                {
                    rs._statusCode = result;
                }
            }
            XmlAttribute attribute3 = node.Attributes["statusSeverity"];
            if (attribute3 != null)
            {
                rs._statusSeverity = attribute3.Value;
            }
            XmlAttribute attribute4 = node.Attributes["statusMessage"];
            if (attribute4 != null)
            {
                rs._statusMessage = attribute4.Value;
            }
            XmlElement element = node["ItemReceiptRet"];
            if (element != null)
            {
                // The full name is needed because inside this class the simple name ItemReceiptRet
                // refers to the property, whose type is the interface, not to the class with
                // FromXml.
                rs._itemReceiptRet = Ability.QbfcNet.QbfcNet13.ItemReceiptRet.FromXml(element);
            }
            XmlElement element2 = node["ErrorRecovery"];
            if (element2 != null)
            {
                rs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(element2);
            }
            return rs;
        }
    }
}
