using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Response for SalesTaxReturnLineQueryRq
    /// </summary>
    public class SalesTaxReturnLineQueryRs : ISalesTaxReturnLineQueryRs
    {
        /// <summary>
        /// The response fields are filled only by FromXml. With init true they keep their defaults:
        /// null strings and zero numbers.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private SalesTaxReturnLineRetList _salesTaxReturnLineRetList;

        private ResponseType _type = new ResponseType(typeof(SalesTaxReturnLineQueryRs));

        /// <summary>
        /// With init true only the list is created. The status fields keep their defaults until
        /// FromXml fills them.
        /// </summary>
        internal SalesTaxReturnLineQueryRs(bool init)
        {
            if (!init) {
                return;
            }
            _salesTaxReturnLineRetList = new SalesTaxReturnLineRetList(true);
        }

        /// <summary>
        /// Dynamic object discovery
        /// </summary>
        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// Returns the new iterator ID assigned for this response if the response involves an iterator
        /// </summary>
        /// <exception cref="NotImplementedException">This property is not implemented for this class, because it does not support iterators</exception>
        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

        /// <summary>
        /// Returns the number of remaining results for this request iterator
        /// <para>Negative value means there are more to be retreived</para>
        /// <para>To avoid unpredictable performance it is strongly recommended to use maxReturned attribute in the request</para>
        /// </summary>
        /// <exception cref="NotImplementedException">This property is not implemented for this class, because it does not support iterators</exception>
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }

        /// <summary>
        /// Returns a base type for 'Detail' in this Response
        /// </summary>
        public IQBBase Detail { get { return SalesTaxReturnLineRetList; } }

        /// <summary>
        /// The request ID in an attribute on the rs.
        /// </summary>
        [XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// The status code in an attribute on the rs. 0 is OK.
        /// </summary>
        [XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        /// <summary>
        /// The status severity in an attribute on the rs.
        /// </summary>
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// The status message in an attribute on the rs.
        /// </summary>
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// Number of object returned
        /// </summary>
        [XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        /// <summary>
        /// Each individual line on a sales tax return with tax origin reference numbers.
        /// </summary>
        [XmlElement("SalesTaxReturnLineRet")]
        public ISalesTaxReturnLineRetList SalesTaxReturnLineRetList { get { return _salesTaxReturnLineRetList; } }

        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null) {
                var requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttribute);
            }

            var statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);

            if (_statusSeverity != null) {
                var statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }

            if (_statusMessage != null) {
                var statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }

            var retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
            retCountAttribute.Value = _retCount.ToString();
            parent.Attributes.Append(retCountAttribute);

            // One SalesTaxReturnLineRet element per item. It is appended before being filled so
            // the item writes into a node already in the document.
            if (_salesTaxReturnLineRetList != null) {
                foreach (SalesTaxReturnLineRet subAggregate in _salesTaxReturnLineRetList) {
                    var subNode = parent.OwnerDocument.CreateElement("SalesTaxReturnLineRet");
                    parent.AppendChild(subNode);
                    subAggregate.ToXml(subNode);
                }
            }
        }

        /// <summary>
        /// Absent attributes keep defaults: null for strings, 0 for numbers. A statusCode that is
        /// absent therefore reads the same as 0, which means OK.
        /// </summary>
        internal static SalesTaxReturnLineQueryRs FromXml(XmlNode node)
        {
            var ret = new SalesTaxReturnLineQueryRs(false);
            XmlAttribute xmlAttribute;
            if ((xmlAttribute = node.Attributes["requestID"]) != null)
            {
                ret._requestID = xmlAttribute.Value;
            }
            int statusCode;
            // A value that fails to parse, such as "abc" or one beyond the int range, is skipped
            // rather than thrown, leaving the code at 0.
            if ((xmlAttribute = node.Attributes["statusCode"]) != null && int.TryParse(xmlAttribute.Value, out statusCode))
            {
                ret._statusCode = statusCode;
            }
            if ((xmlAttribute = node.Attributes["statusSeverity"]) != null)
            {
                ret._statusSeverity = xmlAttribute.Value;
            }
            if ((xmlAttribute = node.Attributes["statusMessage"]) != null)
            {
                ret._statusMessage = xmlAttribute.Value;
            }
            int retCount;
            // retCount is parsed the same way. It is taken from the attribute, not counted from
            // the elements, so the two can disagree.
            if ((xmlAttribute = node.Attributes["retCount"]) != null && int.TryParse(xmlAttribute.Value, out retCount))
            {
                ret._retCount = retCount;
            }
            XmlNodeList retNodes = node.SelectNodes("SalesTaxReturnLineRet");
            // With no SalesTaxReturnLineRet elements the list stays null, so Detail returns null
            // for such a response.
            if (retNodes != null && retNodes.Count > 0)
            {
                ret._salesTaxReturnLineRetList = new SalesTaxReturnLineRetList(false);
                foreach (XmlNode item in retNodes)
                {
                    ret._salesTaxReturnLineRetList.Add(SalesTaxReturnLineRet.FromXml(item));
                }
            }
            return ret;
        }
    }
}
