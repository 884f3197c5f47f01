/*
 * Represents the response to an inventory-transfer add request: requestID and status attributes, a
 * TransferInventoryRet and an ErrorRecovery element, with XML conversion both ways. FromXml copies
 * whichever attributes are present and the first of each child element. ToXml writes them back in
 * a fixed order, skipping null strings and children that serialize to nothing. Detail returns only
 * the TransferInventoryRet, so ErrorRecovery has to be read through its own property. The iterator
 * members and retCount throw NotImplementedException for this type.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferInventoryAddRs : ITransferInventoryAddRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private TransferInventoryRet _transferInventoryRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(TransferInventoryAddRs));

        /// <summary>
        /// init true creates an empty TransferInventoryRet and an empty ErrorRecovery. init false,
        /// used by FromXml, leaves both null, so either property returns null when the response
        /// lacked that element.
        /// </summary>
        internal TransferInventoryAddRs(bool init)
        {
            if (!init)
            {
                return;
            }
            _transferInventoryRet = new TransferInventoryRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type
        {
            get
            {
                return (this._type);
            }
        }

        /// <summary>
        /// Always throws, like iteratorRemainingCount and retCount below, so code handling
        /// responses through IResponse must not read these three members for this type.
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

        public int retCount
        {
            get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }
        }

        /// <summary>
        /// Returns the same TransferInventoryRet object as the typed property, or null when FromXml
        /// found no such element.
        /// </summary>
        public IQBBase Detail
		{
			get
			{
				return this.TransferInventoryRet;
			}
		}

        /// <summary>
        /// The unique identifier for a particular request.  This  attribute will be present   in   any  response  to  a  request. The  requestID  is    specified in the request document.
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// Description of error in the case of a bad response.
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        [XmlElement("TransferInventoryRet")]
        public ITransferInventoryRet TransferInventoryRet { get { return _transferInventoryRet; } }

        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

        /// <summary>
        /// Writes statusCode always and each string status attribute only when it is not null. Each
        /// child element is appended only if its own ToXml added children to it.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                requestID.Value = _requestID.ToString();
                parent.Attributes.Append(requestID);
            }
            {
                // Written unconditionally because the field is an int, so a status code left at
                // its default produces statusCode="0".
                XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
                statusCode.Value = _statusCode.ToString();
                parent.Attributes.Append(statusCode);
            }
            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverity.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverity);
            }
            if (_statusMessage != null)
            {
                XmlAttribute statusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessage.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessage);
            }
            // Output order is fixed: attributes first, then TransferInventoryRet, then
            // ErrorRecovery. A child is dropped from the output when its own serializer leaves it
            // empty.
            TransferInventoryRet transferInventoryRet = this._transferInventoryRet;
            if (transferInventoryRet != null)
            {
                XmlElement TransferInventoryRet = parent.OwnerDocument.CreateElement("TransferInventoryRet");
                transferInventoryRet.ToXml(TransferInventoryRet);
                if (TransferInventoryRet.HasChildNodes)
                {
                    parent.AppendChild(TransferInventoryRet);
                }
            }
            ErrorRecovery errorRecovery = this._errorRecovery;
            if (errorRecovery != null)
            {
                XmlElement ErrorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                errorRecovery.ToXml(ErrorRecovery);
                if (ErrorRecovery.HasChildNodes)
                {
                    parent.AppendChild(ErrorRecovery);
                }
            }
        }

        internal static TransferInventoryAddRs FromXml(XmlNode node)
        {
            TransferInventoryAddRs obj = new TransferInventoryAddRs(false);
            // Attribute strings are stored exactly as given, and absent ones leave their field
            // null so that ToXml skips them.
            XmlAttribute requestID = node.Attributes["requestID"];
            if (requestID != null)
            {
                obj._requestID = requestID.Value;
            }
            // statusCode="42" stores 42. A missing attribute, empty text, non-numeric text or a
            // value outside the Int32 range fails TryParse and leaves the default 0. A parsed 0
            // therefore looks the same as no code at all.
            XmlAttribute statusCode = node.Attributes["statusCode"];
            int statusCodeVal;
            if (statusCode != null && Int32.TryParse(statusCode.Value, out statusCodeVal))
            {
                obj._statusCode = statusCodeVal;
            }
            XmlAttribute statusSeverity = node.Attributes["statusSeverity"];
            if (statusSeverity != null)
            {
                obj._statusSeverity = statusSeverity.Value;
            }
            XmlAttribute statusMessage = node.Attributes["statusMessage"];
            if (statusMessage != null)
            {
                obj._statusMessage = statusMessage.Value;
            }
            // Each child lookup takes only the first element of that name. The class names are
            // fully qualified below because locals named TransferInventoryRet and ErrorRecovery
            // hide them.
            XmlElement TransferInventoryRet = node["TransferInventoryRet"];
            if (TransferInventoryRet != null)
            {
                obj._transferInventoryRet = Ability.QbfcNet.QbfcNet13.TransferInventoryRet.FromXml(TransferInventoryRet);
            }
            XmlElement ErrorRecovery = node["ErrorRecovery"];
            if (ErrorRecovery != null)
            {
                obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery);
            }
            return (obj);
        }
    }
}
