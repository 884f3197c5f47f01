/*
 * Represents the response to a transfer-add request: a requestID, status code, severity and
 * message, plus one TransferRet, with conversion to and from XML. FromXml is the usual way to get
 * an instance; it copies the attributes it finds and the first TransferRet child. ToXml writes the
 * same data back, attributes first and then the TransferRet element. The iterator members and
 * retCount required by IResponse throw NotImplementedException, so generic response code must not
 * read them here; Detail exposes the TransferRet as IQBBase.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class TransferAddRs : ITransferAddRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private TransferRet _transferRet;
        private ResponseType _type = new ResponseType(typeof(TransferAddRs));

        /// <summary>
        /// init true creates an empty TransferRet. init false, used by FromXml, leaves it null, so
        /// Detail and TransferRet return null when the response had no TransferRet element.
        /// </summary>
        internal TransferAddRs(bool init)
        {
            if (!init)
            {
                return;
            }
            _transferRet = new TransferRet(true);
        }

        public IResponseType Type
        {
            get
            {
                return (this._type);
            }
        }

        /// <summary>
        /// Throws on every read instead of returning a value, as iteratorRemainingCount and
        /// retCount below also do, so code walking IResponse members must avoid all three for this
        /// type.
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
        /// Returns the same object as the typed TransferRet property, only seen through the IQBBase
        /// interface.
        /// </summary>
        public IQBBase Detail
		{
			get
			{
				return this.TransferRet;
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

        [XmlElement("TransferRet")]
        public ITransferRet TransferRet { get { return _transferRet; } }

        /// <summary>
        /// Writes statusCode always and each string status attribute only when it is not null, then
        /// the TransferRet element only if it produced child nodes.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // A null requestID is skipped entirely rather than written as an empty attribute;
            // statusSeverity and statusMessage below follow the same rule.
            if (_requestID != null)
            {
                XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                requestID.Value = _requestID.ToString();
                parent.Attributes.Append(requestID);
            }
            {
                // statusCode has no null guard because it is an int, so an instance whose code was
                // never assigned writes statusCode="0".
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
            TransferRet transferRet = this._transferRet;
            if (transferRet != null)
            {
                XmlElement TransferRet = parent.OwnerDocument.CreateElement("TransferRet");
                transferRet.ToXml(TransferRet);
                if (TransferRet.HasChildNodes)
                {
                    parent.AppendChild(TransferRet);
                }
            }
        }

        internal static TransferAddRs FromXml(XmlNode node)
        {
            TransferAddRs obj = new TransferAddRs(false);
            // String attributes are copied verbatim. A missing attribute leaves its field null,
            // which ToXml then omits on the way back out.
            XmlAttribute requestID = node.Attributes["requestID"];
            if (requestID != null)
            {
                obj._requestID = requestID.Value;
            }
            // Int32.TryParse protects against bad text. A missing attribute, text such as "abc",
            // or a number outside the Int32 range all keep the default 0, so a stored 0 cannot be
            // told apart from an absent or unreadable code. statusCode="42" stores 42.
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
            // Only the first TransferRet child element is read. The class name is fully qualified
            // below because the local variable TransferRet hides it.
            XmlElement TransferRet = node["TransferRet"];
            if (TransferRet != null)
            {
                obj._transferRet = Ability.QbfcNet.QbfcNet13.TransferRet.FromXml(TransferRet);
            }
            return (obj);
        }
    }
}
