/*
 * Holds the status attributes of a bill modification response, along with the returned bill and
 * error-recovery data, and moves them to and from XML. FromXml fills the fields from the node's
 * attributes and from its BillRet and ErrorRecovery children, and ToXml writes them back onto a
 * parent element. The iterator and count members throw on every read, and Detail exposes the
 * returned bill.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{

    public class BillModRs : IBillModRs
    {

        /// <summary>
        /// The string fields stay null unless their attribute was present, and _statusCode defaults
        /// to 0.
        /// </summary>
        string _requestID;
        int _statusCode;
        string _statusSeverity;
        string _statusMessage;
        BillRet _billRet;
        ErrorRecovery _errorRecovery;

        /// <summary>
        /// init true creates both child objects. FromXml passes false, so each child stays null
        /// until its element is found.
        /// </summary>
        internal BillModRs(bool init)
        {
            if (init)
            {
                _billRet = new BillRet(true);
                _errorRecovery = new ErrorRecovery(true);
            }

        }

        ResponseType _type { get; } = new ResponseType(typeof(BillModRs));
        public IResponseType Type
        {
            get { return _type; }
        }

        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }
        [System.Xml.Serialization.XmlElement("BillRet")]
        public IBillRet BillRet
        {
            get { return _billRet; }
        }
        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }
        /// <summary>
        /// These three members throw NotImplementedException on every read, so generic code
        /// handling responses must not call them on this type.
        /// </summary>
        public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
        public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
        public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
        /// <summary>
        /// Returns the same object as BillRet, which is null after FromXml when the response had no
        /// BillRet element.
        /// </summary>
        public IQBBase Detail { get { return BillRet; } }

        /// <summary>
        /// The string status attributes are written only when set, so a response read without
        /// them omits them. The status code is always written.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("requestID");
                attr.Value = _requestID.ToString();
                parent.Attributes.Append(attr);
            }
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusCode");
                attr.Value = _statusCode.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusSeverity != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                attr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(attr);
            }
            if (_statusMessage != null)
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("statusMessage");
                attr.Value = _statusMessage.ToString();
                parent.Attributes.Append(attr);
            }
            // BillRet and ErrorRecovery are appended only when their own ToXml produced children,
            // so a null child, or one that writes nothing, leaves no element.
            BillRet _billRet_c;
            if ((_billRet_c = _billRet) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("BillRet");
                _billRet_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }
            ErrorRecovery _errorRecovery_c;
            if ((_errorRecovery_c = _errorRecovery) != null)
            {
                XmlElement element = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery_c.ToXml(element);
                if (element.HasChildNodes)
                {
                    parent.AppendChild(element);
                }
            }

        }

        /// <summary>
        /// Reads attributes by name and child elements by first match. Anything missing keeps its
        /// default: null for strings and objects, 0 for the status code.
        /// </summary>
        internal static BillModRs FromXml(XmlNode node)
        {
            BillModRs r = new BillModRs(false);

            {
                XmlAttribute RequestID = node.Attributes["requestID"];
                if (RequestID != null)
                {
                    r._requestID = RequestID.Value;
                }
            }
            {
                XmlAttribute StatusCode = node.Attributes["statusCode"];
                int StatusCode_val;
                // A missing or non-numeric statusCode leaves 0; for example, statusCode="abc"
                // reads as 0, and ToXml then writes statusCode="0". A number outside the Int32
                // range also fails TryParse and leaves 0.
                if ((StatusCode != null) && Int32.TryParse(StatusCode.Value, out StatusCode_val))
                {
                    r._statusCode = StatusCode_val;
                }
            }
            {
                XmlAttribute StatusSeverity = node.Attributes["statusSeverity"];
                if (StatusSeverity != null)
                {
                    r._statusSeverity = StatusSeverity.Value;
                }
            }
            {
                XmlAttribute StatusMessage = node.Attributes["statusMessage"];
                if (StatusMessage != null)
                {
                    r._statusMessage = StatusMessage.Value;
                }
            }
            XmlNode BillRet = node["BillRet"];
            if (BillRet != null)
            {
                // The type is written with its full namespace because the local variable BillRet
                // hides the type name within this method.
                r._billRet = (Zenlenix.QbfcNet.QbfcNet13.BillRet.FromXml(BillRet));
            }
            XmlNode ErrorRecovery = node["ErrorRecovery"];
            if (ErrorRecovery != null)
            {
                // Qualified for the same reason: the local ErrorRecovery shadows the type name.
                r._errorRecovery = (Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(ErrorRecovery));
            }
            return r;
        }
    }

}
