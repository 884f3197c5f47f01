/*
 * Represents the reply to a payment item modify request: status attributes plus at most one
 * returned item record and optional error recovery data. FromXml copies the string status
 * attributes as they are, parses the numeric status code, and passes the ItemPaymentRet and
 * ErrorRecovery child elements to their own parsers. ToXml writes the same pieces back as
 * attributes and child elements. Detail exposes the single returned record through the generic
 * response interface.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    using System.Xml.Serialization;

    public class ItemPaymentModRs : IItemPaymentModRs, IResponse {
        
        private string _requestID;
        
        private int _statusCode;
        
        private string _statusSeverity;
        
        private string _statusMessage;
        
        private ItemPaymentRet _itemPaymentRet;
        
        private ErrorRecovery _errorRecovery;

        private ResponseType _type = new ResponseType(typeof(ItemPaymentModRs));
            
        /// <summary>
        /// With init true both child objects exist; with false they stay null until FromXml finds
        /// their elements.
        /// </summary>
        internal ItemPaymentModRs(bool init)
        {
            if (!init) return;
            _itemPaymentRet = new ItemPaymentRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// This reply carries one record rather than a list, so reading iteratorID,
        /// iteratorRemainingCount or retCount throws; use Detail or ItemPaymentRet instead.
        /// </summary>
        public string iteratorID{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }

        public int iteratorRemainingCount{ get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }

        public int retCount{ get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
        
        /// <summary>
        /// Returns null when the parsed reply had no ItemPaymentRet element.
        /// </summary>
        public IQBBase Detail { get { return this.ItemPaymentRet; } }


        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        [XmlElement("ItemPaymentRet")]
        public IItemPaymentRet ItemPaymentRet { get { return _itemPaymentRet; } }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            System.Xml.XmlAttribute attribute;
            if (this._requestID != null) {
                attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = this._requestID.ToString();
                parent.Attributes.Append(attribute);
            }
            // The status code is a value type, so it is always written; a reply parsed without one
            // writes statusCode="0".
            attribute = parent.OwnerDocument.CreateAttribute("statusCode");
            attribute.Value = this._statusCode.ToString();
            parent.Attributes.Append(attribute);
            if (this._statusSeverity != null) {
                attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if (this._statusMessage != null) {
                attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = this._statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }
            // Child objects are kept only if their own ToXml added content, so an empty
            // ErrorRecovery produces no element.
            if (_itemPaymentRet != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("ItemPaymentRet");
                _itemPaymentRet.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
            if (_errorRecovery != null) {
                System.Xml.XmlElement field = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(field);
                if (field.HasChildNodes) parent.AppendChild(field);
            }
        }

        internal static ItemPaymentModRs FromXml(System.Xml.XmlNode node)
        {
            ItemPaymentModRs obj = new ItemPaymentModRs(false);
            System.Xml.XmlAttribute attribute;
            attribute = node.Attributes["requestID"];
            if (attribute != null) {
                // The attribute text is stored verbatim; no validation happens here.
                obj._requestID = attribute.Value;
            }
            attribute = node.Attributes["statusCode"];
            {
                int value;
                // TryParse keeps bad input from throwing: statusCode="500" sets the field to 500,
                // while a missing or non-numeric value such as "abc" leaves it at 0.
                if (attribute != null && int.TryParse(attribute.Value, out value)) {
                    obj._statusCode = value;
                }
            }
            attribute = node.Attributes["statusSeverity"];
            if (attribute != null) {
                obj._statusSeverity = attribute.Value;
            }
            attribute = node.Attributes["statusMessage"];
            if (attribute != null) {
                obj._statusMessage = attribute.Value;
            }
            System.Xml.XmlNode field;
            // Only the first ItemPaymentRet child is read; any further ones are ignored.
            field = node["ItemPaymentRet"];
            if (field != null) {
                obj._itemPaymentRet = Ability.QbfcNet.QbfcNet13.ItemPaymentRet.FromXml(field);
            }
            field = node["ErrorRecovery"];
            if (field != null) {
                obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(field);
            }
            return obj;
        }
    }
}
