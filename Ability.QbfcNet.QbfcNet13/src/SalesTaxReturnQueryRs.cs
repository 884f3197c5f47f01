using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Response for SalesTaxReturnQueryRq
    /// </summary>
    public class SalesTaxReturnQueryRs : ISalesTaxReturnQueryRs
    {
        /// <summary>
        /// Filled only by FromXml. A fresh instance holds null strings and zero numbers.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private SalesTaxReturnRetList _salesTaxReturnRetList;

        private ResponseType _type = new ResponseType(typeof(SalesTaxReturnQueryRs));

        /// <summary>
        /// With init true only the list is created. The status fields keep their defaults.
        /// </summary>
        internal SalesTaxReturnQueryRs(bool init)
        {
            if (!init) {
                return;
            }
            _salesTaxReturnRetList = new SalesTaxReturnRetList(true);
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
        public IQBBase Detail { get { return SalesTaxReturnRetList; } }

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
        /// Tracks all amounts owed to each sales tax vendor and the amounts due for a period.
        /// </summary>
        [XmlElement("SalesTaxReturnRet")]
        public ISalesTaxReturnRetList SalesTaxReturnRetList { get { return _salesTaxReturnRetList; } }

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

            // Each item is appended to the parent first, then fills its own SalesTaxReturnRet
            // element.
            if (_salesTaxReturnRetList != null) {
                foreach (SalesTaxReturnRet subAggregate in _salesTaxReturnRetList) {
                    var subNode = parent.OwnerDocument.CreateElement("SalesTaxReturnRet");
                    parent.AppendChild(subNode);
                    subAggregate.ToXml(subNode);
                }
            }
        }

        /// <summary>
        /// Missing attributes keep defaults. A statusCode that is absent reads as 0, the OK value.
        /// </summary>
        internal static SalesTaxReturnQueryRs FromXml(XmlNode node)
        {
            var ret = new SalesTaxReturnQueryRs(false);
            XmlAttribute xmlAttribute;
            if ((xmlAttribute = node.Attributes["requestID"]) != null)
            {
                ret._requestID = xmlAttribute.Value;
            }
            int statusCode;
            // A value that will not parse as an int is skipped without an error.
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
            // The count comes from the attribute as sent, not from the number of elements read
            // below.
            if ((xmlAttribute = node.Attributes["retCount"]) != null && int.TryParse(xmlAttribute.Value, out retCount))
            {
                ret._retCount = retCount;
            }
            XmlNodeList retNodes = node.SelectNodes("SalesTaxReturnRet");
            // With no SalesTaxReturnRet elements the list stays null, and so does Detail.
            if (retNodes != null && retNodes.Count > 0)
            {
                ret._salesTaxReturnRetList = new SalesTaxReturnRetList(false);
                foreach (XmlNode item in retNodes)
                {
                    ret._salesTaxReturnRetList.Add(SalesTaxReturnRet.FromXml(item));
                }
            }
            return ret;
        }
    }
}
