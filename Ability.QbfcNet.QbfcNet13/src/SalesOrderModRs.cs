/*
 * Holds the response to a sales-order modification and converts it to and from XML: four status
 * attributes, one returned sales order and one error-recovery record. FromXml builds an instance
 * through the non-initializing constructor. It copies each attribute and child element that is
 * present and leaves the rest at their defaults. ToXml writes the same names back under a parent
 * node the caller supplies. All public members are getters, so after FromXml the fields change
 * only inside this class.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

    public class SalesOrderModRs : ISalesOrderModRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private SalesOrderRet _salesOrderRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// Created for each instance; it describes this class through the Type property.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(SalesOrderModRs));

        /// <summary>
        /// With init true, both children are created empty so their getters return objects. FromXml
        /// passes false and fills only the children whose elements exist, so on a parsed response
        /// SalesOrderRet or ErrorRecovery can be null.
        /// </summary>
        internal SalesOrderModRs(bool init)
        {
            if (!init)
                return;
            _salesOrderRet = new SalesOrderRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        public IResponseType Type
        {
            get { return _type; }
        }

        public string iteratorID
        {
            // Reading iteratorID, iteratorRemainingCount or retCount throws
            // NotImplementedException, so code handling IResponse in general must not read them
            // for this type.
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int iteratorRemainingCount
        {
            get { throw new System.NotImplementedException("Iterators are not supported for this response"); }
        }

        public int retCount
        {
            get { throw new System.NotImplementedException("retCount is not supported for this response"); }
        }

        public IQBBase Detail
        {
            get
            {
                // Returns the same object as the SalesOrderRet property, which is null on a parsed
                // response that had no SalesOrderRet element.
                return this.SalesOrderRet;
            }
        }

        [XmlAttribute("requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }
        [XmlAttribute("statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }
        [XmlAttribute("statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }
        [XmlElement("SalesOrderRet")]
        public ISalesOrderRet SalesOrderRet
        {
            get { return _salesOrderRet; }
        }
        [XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery
        {
            get { return _errorRecovery; }
        }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // Attributes go on parent itself, and the children are added after them as new
            // elements.
            if (_requestID != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("requestID");
                part.Value = _requestID.ToString();
                parent.Attributes.Append(part);
            }

            {
                // statusCode has no null check because an int cannot be absent, so it is always
                // written. A response parsed without statusCode therefore writes back
                // statusCode="0".
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusCode");
                part.Value = _statusCode.ToString();
                parent.Attributes.Append(part);
            }

            if (_statusSeverity != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusSeverity");
                part.Value = _statusSeverity.ToString();
                parent.Attributes.Append(part);
            }

            if (_statusMessage != null)
            {
                XmlAttribute part = parent.OwnerDocument.CreateAttribute("statusMessage");
                part.Value = _statusMessage.ToString();
                parent.Attributes.Append(part);
            }

            {
                // The child element is built detached and appended only if obj.ToXml gave it child
                // nodes. An empty SalesOrderRet therefore leaves no empty element, and attributes
                // alone do not count as child nodes.
                SalesOrderRet obj = _salesOrderRet;
                if (obj != null)
                {
                    XmlElement part = parent.OwnerDocument.CreateElement("SalesOrderRet");
                    obj.ToXml(part);
                    if(part.HasChildNodes) parent.AppendChild(part);
                }
            }

            {
                // Same rule as above: an ErrorRecovery whose ToXml adds no child nodes is dropped
                // from the output.
                ErrorRecovery obj = _errorRecovery;
                if (obj != null)
                {
                    XmlElement part = parent.OwnerDocument.CreateElement("ErrorRecovery");
                    obj.ToXml(part);
                    if(part.HasChildNodes) parent.AppendChild(part);
                }
            }


        }

        internal static SalesOrderModRs FromXml(XmlNode node)
        {
            // Passing false skips creating empty children, so a missing element stays null instead
            // of becoming an empty object.
            SalesOrderModRs obj = new SalesOrderModRs(false);
            {
                XmlAttribute part = node.Attributes["requestID"];
                if (part != null)
                {
                    obj._requestID = part.Value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusCode"];
                int value;
                // A missing or non-numeric statusCode, such as "abc", fails TryParse and leaves
                // _statusCode at 0, the same as a real 0.
                if(part != null && int.TryParse(part.Value, out value))
                {
                    obj._statusCode = value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusSeverity"];
                if (part != null)
                {
                    obj._statusSeverity = part.Value;
                }
            }

            {
                XmlAttribute part = node.Attributes["statusMessage"];
                if (part != null)
                {
                    obj._statusMessage = part.Value;
                }
            }

            {
                // The indexer returns the first child element with this name, so any later
                // SalesOrderRet siblings are ignored.
                XmlElement part = node["SalesOrderRet"];
                if (part != null)
                {
                    obj._salesOrderRet = Ability.QbfcNet.QbfcNet13.SalesOrderRet.FromXml(part);
                }
            }

            {
                XmlElement part = node["ErrorRecovery"];
                if (part != null)
                {
                    obj._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(part);
                }
            }

            return obj;
        }

    }
}
