/*
 * Holds the reply to an item-group modify request: the request ID, status code, severity and
 * message attributes, plus an optional ItemGroupRet child and an optional ErrorRecovery child.
 * FromXml builds an instance from a received response node. ToXml writes the same attributes and
 * children back onto a given element, so the two form a round trip over one element. Fields are
 * assigned only inside the class, and callers read the parsed values through the getters.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet;

namespace Ability.QbfcNet.QbfcNet13
{
    [XmlRoot("ItemGroupModRs")]
    public class ItemGroupModRs: IItemGroupModRs
    {
        private string _requestID;
        [XmlAttribute("requestID")]
        public string RequestID
        {
            get
            {
                return _requestID;
            }
        }
        /// <summary>
        /// Stays 0 when the statusCode attribute is missing or is not a valid integer, since
        /// FromXml assigns only a successful parse.
        /// </summary>
        private int _statusCode;
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get
            {
                return _statusCode;
            }
        }
        private string _statusSeverity;
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get
            {
                return _statusSeverity;
            }
        }
        private string _statusMessage;
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
        }
        private ItemGroupRet _itemGroupRet;
        [XmlElement("ItemGroupRet")]
        public IItemGroupRet ItemGroupRet
        {
            get
            {
                return _itemGroupRet;
            }
        }
        private ErrorRecovery _errorRecovery;
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get
            {
                return _errorRecovery;
            }
        }
        private ResponseType _type = new ResponseType(typeof(ItemGroupModRs));
        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Returns the same object as ItemGroupRet, which is null after FromXml when the response
        /// node had no ItemGroupRet child.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.ItemGroupRet; }
        }


        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Attributes are written onto parent itself, so parent must be the response element
            // and must belong to a document; an XmlDocument passed directly has a null
            // OwnerDocument and would throw here.
            if (_requestID != null)
            {
                XmlAttribute requestIDAttr = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttr.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttr);
            }

            // statusCode is written in every case, even as 0, unlike the string attributes.
            XmlAttribute statusCodeAttr = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttr.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttr);

            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttr = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttr.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttr);
            }

            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttr = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttr.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttr);
            }

            if (_itemGroupRet != null)
            {
                XmlElement itemGroupRetElement = parent.OwnerDocument.CreateElement("ItemGroupRet");
                _itemGroupRet.ToXml(itemGroupRetElement);
                // The child element is kept only if ToXml gave it child nodes; attributes do not
                // count as child nodes in the DOM, so an element that received only attributes is
                // dropped too.
                if (itemGroupRetElement.HasChildNodes)
                {
                    parent.AppendChild(itemGroupRetElement);
                }
            }


            // Written after ItemGroupRet; FromXml looks each child up by name, so reading does not
            // depend on this order.
            if (_errorRecovery != null)
            {
                XmlElement errorRecoveryElement = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(errorRecoveryElement);
                if (errorRecoveryElement.HasChildNodes)
                {
                    parent.AppendChild(errorRecoveryElement);
                }
            }
        }

        /// <summary>
        /// These three members throw NotImplementedException on every read, so generic code
        /// handling responses must not query them on this type.
        /// </summary>
        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }

        /// <summary>
        /// With init true the reply starts with new ItemGroupRet and ErrorRecovery objects; with
        /// false both stay null, which FromXml relies on so that absent children remain null.
        /// </summary>
        internal ItemGroupModRs(bool init)
        {
            if (!init)
            {
                return;
            }

            _itemGroupRet = new ItemGroupRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }
        internal static ItemGroupModRs FromXml(XmlNode node)
        {
            ItemGroupModRs me = new ItemGroupModRs(false);

            XmlAttribute requestIDAttr = node.Attributes["requestID"];
            if (requestIDAttr != null)
            {
                me._requestID = requestIDAttr.Value;
            }

            XmlAttribute statusCodeAttr = node.Attributes["statusCode"];
            int __statusCodeIndex;
            // TryParse keeps bad input from throwing: statusCode="3100" gives 3100, while
            // statusCode="abc" or a missing attribute leaves 0.
            if (statusCodeAttr != null && int.TryParse(statusCodeAttr.Value, out __statusCodeIndex))
            {
                me._statusCode = __statusCodeIndex;
            }

            XmlAttribute statusSeverityAttr = node.Attributes["statusSeverity"];
            if (statusSeverityAttr != null)
            {
                me._statusSeverity = statusSeverityAttr.Value;
            }

            XmlAttribute statusMessageAttr = node.Attributes["statusMessage"];
            if (statusMessageAttr != null)
            {
                me._statusMessage = statusMessageAttr.Value;
            }

            // The node indexer returns the first child element with this name, so any second
            // ItemGroupRet child is ignored.
            XmlElement itemGroupRetNode = node["ItemGroupRet"];
            if(itemGroupRetNode != null) {me._itemGroupRet = QbfcNet13.ItemGroupRet.FromXml(itemGroupRetNode);}
            XmlElement errorRecoveryNode = node["ErrorRecovery"];
            if(errorRecoveryNode != null) {me._errorRecovery = QbfcNet13.ErrorRecovery.FromXml(errorRecoveryNode);}
            return me;
        }
    }
}
