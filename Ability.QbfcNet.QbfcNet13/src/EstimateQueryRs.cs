using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Type that represents the query response for the Estimate object.<br/>
    /// This class contains following properties.<br/>
    /// <br/>
    /// + <see cref="RequestID"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="StatusCode"/> : int (Required)<br/>
    /// <br/>
    /// + <see cref="StatusSeverity"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="StatusMessage"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="retCount"/> : int (Optional)<br/>
    /// <br/>
    /// + <see cref="iteratorRemainingCount"/> : int (Optional)<br/>
    /// <br/>
    /// + <see cref="iteratorID"/> : string (Optional)<br/>
    /// <br/>
    /// + <see cref="EstimateRetList"/> : Type <see cref="IEstimateRetList"/> (Optional)<br/>
    /// <br/>
    /// </summary>
    public class EstimateQueryRs : IEstimateQueryRs
    {
        /// <summary>
        /// A correlation identified specified in the request.
        /// </summary>
        private string _requestID = null;
        /// <summary>
        /// A numeric value that indicates the status condition of the response.<br/>
        /// A status code of <= 0 means no errors were detected.<br/>
        /// Warnings are indicated by a status code > 0<br/>
        /// An error must be a positive numeric value and either > 1000 or < 500.
        /// </summary>
        private int _statusCode = 0;
        /// <summary>
        /// A string describing the severity of the condition.<br/>
        /// Possible values: Info, Warn, Error.
        /// </summary>
        private string _statusSeverity = null;
        /// <summary>
        /// A human readable description of the error or warning.
        /// </summary>
        private string _statusMessage = null;
        /// <summary>
        /// A count of the number of elements contained within this instance.
        /// </summary>
        private int _retCount = 0;
        /// <summary>
        /// QuickBooks Desktop allows applications to retrieve a large set of records in smaller groups — that is, in iterations. <br/>
        /// This attribute specifies the count of all records that were not returned in the current iteration.<br/>
        /// iteratorRemainingCount is always equal to or smaller than the original count of all records that match the input criteria.<br/>
        /// For more information, see [Iterator support in QBXML](https://developer.intuit.com/hub/blog/iterator-support-for-query-requests-using-qbxml-sdk).
        /// </summary>
        private int _iteratorRemainingCount = 0;
        /// <summary>
        /// This attribute is a GUID token that identifies the query.<br/>
        /// It is used in an iterative request to fetch the next block of data.for more information,<br/>
        /// See [Iterator support in QBXML](https://developer.intuit.com/hub/blog/iterator-support-for-query-requests-using-qbxml-sdk).
        /// </summary>
        private string _iteratorID = null;
        /// <summary>
        /// An optional repeatable aggregate that holds the query results.
        /// </summary>
        private EstimateRetList _estimateRetList = null;


        /// <summary>
        /// Identifies this response class to callers through Type.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(EstimateQueryRs));
        /// <summary>
        /// Default constructor
        /// </summary>
        internal EstimateQueryRs(
            bool init
        )
        {
            // FromXml passes false so that EstimateRetList stays null when the response carries no
            // EstimateRet elements.
            if (!init) { return; }
            _estimateRetList = new EstimateRetList(true);

        }
        #region IEstimateQueryRs Members

        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// A correlation identified specified in the request.
        /// <br/>Type : datatype
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "requestID")]
        public string RequestID
        {
            get { return _requestID; }
        }

        /// <summary>
        /// A numeric value that indicates the status condition of the response.<br/>
        /// A status code of <= 0 means no errors were detected.<br/>
        /// Warnings are indicated by a status code > 0<br/>
        /// An error must be a positive numeric value and either > 1000 or < 500.
        /// <br/>Type : int
        /// </summary>
        [XmlAttribute(AttributeName = "statusCode")]
        public int StatusCode
        {
            get { return _statusCode; }
        }

        /// <summary>
        /// A string describing the severity of the condition.<br/>
        /// Possible values: Info, Warn, Error.
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "statusSeverity")]
        public string StatusSeverity
        {
            get { return _statusSeverity; }
        }

        /// <summary>
        /// A human readable description of the error or warning.
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "statusMessage")]
        public string StatusMessage
        {
            get { return _statusMessage; }
        }

        /// <summary>
        /// A count of the number of elements contained within this instance.
        /// <br/>Type : int
        /// </summary>
        [XmlAttribute(AttributeName = "retCount")]
        public int retCount
        {
            get { return _retCount; }
        }

        /// <summary>
        /// QuickBooks Desktop allows applications to retrieve a large set of records in smaller groups — that is, in iterations. <br/>
        /// This attribute specifies the count of all records that were not returned in the current iteration.<br/>
        /// iteratorRemainingCount is always equal to or smaller than the original count of all records that match the input criteria.<br/>
        /// For more information, see [Iterator support in QBXML](https://developer.intuit.com/hub/blog/iterator-support-for-query-requests-using-qbxml-sdk).
        /// <br/>Type : int
        /// </summary>
        [XmlAttribute(AttributeName = "iteratorRemainingCount")]
        public int iteratorRemainingCount
        {
            get { return _iteratorRemainingCount; }
        }

        /// <summary>
        /// This attribute is a GUID token that identifies the query.<br/>
        /// It is used in an iterative request to fetch the next block of data.for more information,<br/>
        /// See [Iterator support in QBXML](https://developer.intuit.com/hub/blog/iterator-support-for-query-requests-using-qbxml-sdk).
        /// <br/>Type : datatype
        /// <br/>Type : string
        /// </summary>
        [XmlAttribute(AttributeName = "iteratorID")]
        public string iteratorID
        {
            get { return _iteratorID; }
        }

        /// <summary>
        /// An optional repeatable aggregate that holds the query results.
        /// <br/>Type : <see cref="IEstimateRetList"/>
        /// </summary>
        [XmlElement(ElementName = "EstimateRet")]
        public IEstimateRetList EstimateRetList
        {
            get { return _estimateRetList; }
        }

        /// <summary>
        /// Detail exposes the result list through the shared base interface so the caller does not
        /// need the concrete response type.
        /// </summary>
        public IQBBase Detail
        {
            get { return this.EstimateRetList; }
        }

        #endregion


        #region Experimental

        /// <summary>
        /// Every int status and paging attribute is written each time, including zero counts, with no
        /// IsSet check; the string attributes are written only when they are not null.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // RequestID, StatusSeverity, StatusMessage and iteratorID are optional, so each is
            // written only when it is not null.
            if (_requestID != null)
            {
                XmlAttribute requestIDAttribute = parent.OwnerDocument.CreateAttribute("requestID");
                requestIDAttribute.Value = _requestID.ToString();
                parent.Attributes.Append(requestIDAttribute);
            }
            XmlAttribute statusCodeAttribute = parent.OwnerDocument.CreateAttribute("statusCode");
            statusCodeAttribute.Value = _statusCode.ToString();
            parent.Attributes.Append(statusCodeAttribute);
            if (_statusSeverity != null)
            {
                XmlAttribute statusSeverityAttribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusSeverityAttribute.Value = _statusSeverity.ToString();
                parent.Attributes.Append(statusSeverityAttribute);
            }
            if (_statusMessage != null)
            {
                XmlAttribute statusMessageAttribute = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusMessageAttribute.Value = _statusMessage.ToString();
                parent.Attributes.Append(statusMessageAttribute);
            }
            XmlAttribute retCountAttribute = parent.OwnerDocument.CreateAttribute("retCount");
            retCountAttribute.Value = _retCount.ToString();
            parent.Attributes.Append(retCountAttribute);
            XmlAttribute iteratorRemainingCountAttribute = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
            iteratorRemainingCountAttribute.Value = _iteratorRemainingCount.ToString();
            parent.Attributes.Append(iteratorRemainingCountAttribute);
            if (_iteratorID != null)
            {
                XmlAttribute iteratorIDAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
                iteratorIDAttribute.Value = _iteratorID.ToString();
                parent.Attributes.Append(iteratorIDAttribute);
            }

            // Each result becomes an EstimateRet element, which is attached before the result
            // fills it.
            if (_estimateRetList != null)
            {
                foreach (EstimateRet child in _estimateRetList)
                {
                    XmlElement xmlElement = parent.OwnerDocument.CreateElement("EstimateRet");
                    parent.AppendChild(xmlElement);
                    child.ToXml(xmlElement);
                }
            }
        }

        /// <summary>
        /// Builds a response from one response node; attributes not found keep their defaults of
        /// null or 0.
        /// </summary>
        internal static EstimateQueryRs FromXml(XmlNode node)
        {
            var rsp = new EstimateQueryRs(
                init: false
            );

            if (node.Attributes["requestID"] is var requestIDAttribute && requestIDAttribute != null)
            {
                rsp._requestID = requestIDAttribute.Value;
            }
            if (node.Attributes["statusCode"] is var statusCodeAttribute && statusCodeAttribute != null)
            {
                // A value that is not a valid integer is dropped silently and the field stays 0,
                // so a statusCode of "abc" reads the same as success.
                if (int.TryParse(statusCodeAttribute.Value, out int statusCode))
                {
                    rsp._statusCode = statusCode;
                }
            }
            if (node.Attributes["statusSeverity"] is var statusSeverityAttribute && statusSeverityAttribute != null)
            {
                rsp._statusSeverity = statusSeverityAttribute.Value;
            }
            if (node.Attributes["statusMessage"] is var statusMessageAttribute && statusMessageAttribute != null)
            {
                rsp._statusMessage = statusMessageAttribute.Value;
            }
            // retCount and iteratorRemainingCount use the same rule; for example, a remaining
            // count of "12" gives 12, and a missing or unparsable value gives 0.
            if (node.Attributes["retCount"] is var retCountAttribute && retCountAttribute != null)
            {
                if (int.TryParse(retCountAttribute.Value, out int retCount))
                {
                    rsp._retCount = retCount;
                }
            }
            if (node.Attributes["iteratorRemainingCount"] is var iteratorRemainingCountAttribute && iteratorRemainingCountAttribute != null)
            {
                if (int.TryParse(iteratorRemainingCountAttribute.Value, out int iteratorRemainingCount))
                {
                    rsp._iteratorRemainingCount = iteratorRemainingCount;
                }
            }
            if (node.Attributes["iteratorID"] is var iteratorIDAttribute && iteratorIDAttribute != null)
            {
                rsp._iteratorID = iteratorIDAttribute.Value;
            }

            // Each EstimateRet child is parsed in document order; with none, the list stays null.
            if (node.SelectNodes("EstimateRet") is var eNodeList && eNodeList != null && eNodeList.Count > 0)
            {
                rsp._estimateRetList = new EstimateRetList(false);
                foreach(XmlNode e in eNodeList)
                {
                    rsp._estimateRetList.Add(EstimateRet.FromXml(e));
                }
            }
            return rsp;
        }

        #endregion
    }
}
