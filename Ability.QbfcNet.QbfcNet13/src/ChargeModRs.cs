/*
 * Holds the reply to a charge modify request: the requestID and status attributes, plus an
 * optional returned charge and an optional error-recovery block. FromXml reads these from one
 * node's attributes and child elements and leaves any that are absent unset. ToXml writes them
 * back onto a node in the same form. Detail exposes the returned charge through the generic
 * response interface, and the iterator and count members throw because this reply carries no
 * iteration data.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    public class ChargeModRs : IChargeModRs, IResponse
    {
        private string _requestID;
        /// <summary>
        /// This stays 0 when the attribute is missing or not an integer, so a parsed status of zero
        /// cannot be told apart from an absent one.
        /// </summary>
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private ChargeRet _chargeRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(ChargeModRs));

        /// <summary>
        /// With init true, both child objects are pre-created; with false, FromXml assigns them
        /// only when their elements exist.
        /// </summary>
        internal ChargeModRs(bool init)
        {
            if (init)
            {
                this._chargeRet = new ChargeRet(true);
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
        /// Every read throws NotImplementedException, so generic code working through IResponse
        /// must not read these members on this type.
        /// </summary>
        public string iteratorID
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public Int32 iteratorRemainingCount
        {
            get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }
        }

        public Int32 retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same object as ChargeRet, typed as IQBBase, so it is null when the reply had
        /// no ChargeRet element.
        /// </summary>
        public IQBBase Detail
        {
            get
            {
                return this.ChargeRet;
            }
        }
        [XmlAttribute("requestID")]
        public String RequestID
        {
            get { return _requestID; }
        }

        [XmlAttribute("statusCode")]
        public Int32 StatusCode
        {
            get { return _statusCode; }
        }

        [XmlAttribute("statusSeverity")]
        public String StatusSeverity
        {
            get { return _statusSeverity; }
        }

        [XmlAttribute("statusMessage")]
        public String StatusMessage
        {
            get { return _statusMessage; }
        }

        [XmlElement("ChargeRet")]
        public IChargeRet ChargeRet
        {
            get { return _chargeRet; }
        }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        #region ToXml
        /// <summary>
        /// Writes statusCode always and each string status attribute only when it is set, then
        /// writes the child elements only if they produced content. A null string field is skipped,
        /// since ToString() would dereference it.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("requestID");
                attribute.Value = _requestID.ToString();
                parent.Attributes.Append(attribute);
            }
            {
                // Because statusCode has no presence check, an instance whose input lacked the
                // attribute still writes statusCode="0".
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusCode");
                attribute.Value = _statusCode.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_statusSeverity != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attribute);
            }
            if (_statusMessage != null)
            {
                XmlAttribute attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                attribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(attribute);
            }

            // Each child is serialized into a detached element and attached only if it gained
            // children, so an allocated but empty ChargeRet adds nothing.
            if (_chargeRet != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ChargeRet");
                _chargeRet.ToXml(element);
                if (element.HasChildNodes) { parent.AppendChild(element); }
            }
            if (_errorRecovery != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(element);
                if (element.HasChildNodes) { parent.AppendChild(element); }
            }
        }
        #endregion

        #region static FromXml
        /// <summary>
        /// Attributes are looked up with node.Attributes[name], which yields null for a missing
        /// one, leaving the field at its default.
        /// </summary>
        internal static ChargeModRs FromXml(System.Xml.XmlNode node)
        {
            ChargeModRs ret = new ChargeModRs(false);
            {
                XmlAttribute attribute = node.Attributes["requestID"];
                if (attribute != null)
                {
                    ret._requestID = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusCode"];
                int outValue = 0;
                // For example, statusCode="3100" sets the field to 3100, while "abc" fails
                // TryParse and leaves it at 0.
                if (attribute != null && int.TryParse(attribute.Value, out outValue))
                {
                    ret._statusCode = outValue;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusSeverity"];
                if (attribute != null)
                {
                    ret._statusSeverity = attribute.Value;
                }
            }
            {
                XmlAttribute attribute = node.Attributes["statusMessage"];
                if (attribute != null)
                {
                    ret._statusMessage = attribute.Value;
                }
            }

            {
                // The indexer takes the first ChargeRet child element, and any later ones are
                // ignored.
                XmlElement element = node["ChargeRet"];
                if (element != null)
                {
                    ret._chargeRet = QbfcNet13.ChargeRet.FromXml(element);
                }
            }
            {
                XmlElement element = node["ErrorRecovery"];
                if (element != null)
                {
                    ret._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(element);
                }
            }
            return ret;
        }
        #endregion
    }
}
