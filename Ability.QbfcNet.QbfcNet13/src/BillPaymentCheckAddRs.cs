using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The response to the BillPaymentCheckAddRq.
    /// </summary>
    public class BillPaymentCheckAddRs : IBillPaymentCheckAddRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private BillPaymentCheckRet _billPaymentCheckRet;
        private ErrorRecovery _errorRecovery;
        /// <summary>
        /// The type tag is fixed per class and is the only field set before the constructor body
        /// runs, so it exists on every path.
        /// </summary>
        private ResponseType _type = new ResponseType(typeof(BillPaymentCheckAddRs));

        /// <summary>
        /// With init false every field stays null, which FromXml relies on so that an element
        /// absent from the input stays absent; with init true the body and error recovery start as
        /// empty objects.
        /// </summary>
        internal BillPaymentCheckAddRs(bool init)
        {
            if (!init) return;
            _billPaymentCheckRet = new BillPaymentCheckRet(true);
            _errorRecovery = new ErrorRecovery(true);
        }

        /// <summary>
        /// The type of response. [Read Only]
        /// <para>The type of response indicates the request type and corresponding response aggregate type.</para>
        /// </summary>
        public IResponseType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// The iterator ID for this response.
        /// </summary>
        public string iteratorID { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        /// <summary>
        /// The number of items remaining in an iteration.
        /// </summary>
        public int iteratorRemainingCount { get { throw new NotImplementedException("Iterators are not supported for this response"); } }
        /// <summary>
        /// The total number of items contained in all return lists.
        /// </summary>
        public int retCount { get { throw new NotImplementedException("retCount is not supported for this response"); } }

        /// <summary>
        /// The detail for this response. [Read Only]
        /// <para>Depending on the response type, the detail object can be one of the following: <see cref="T:IErrorRecovery" />;
        /// <see cref="T:IAccountAddRs" />, <see cref="T:IAccountRet" />, <see cref="T:IAccountModRs" />, <see cref="T:IAccountQueryRs" />, <see cref="T:IAccountRetList" />, <see cref="T:IAccountVoidRs" />, <see cref="T:IAccountRet" />, <see cref="T:IAccountDelRs" />,
        /// <see cref="T:ITxnDeletedList" />, <see cref="T:IAccountDeletedList" />, <see cref="T:IApplyCreditToInvoiceAddRs" />,
        /// <see cref="T:IInvoiceRetList" />, <see cref="T:IInvoiceRet" />, <see cref="T:IBillPaymentCheckAddRs" />,
        /// <see cref="T:IBillPaymentCheckRet" />, <see cref="T:IBillPaymentCheckModRs" />, <see cref="T:IBillPaymentCheckQueryRs" />,
        /// <see cref="T:IBillPaymentCheckRetList" />, <see cref="T:IBillPaymentCheckVoidRs" />, <see cref="T:IBillPaymentCheckRet" />,<see cref="T:IReceivePaymentAddRs" />,
        /// <see cref="T:IReceivePaymentRet" />, <see cref="T:IReceivePaymentModRs" />, <see cref="T:IReceivePaymentQueryRs" />,
        /// <see cref="T:IReceivePaymentRetList" />, <see cref="T:IReceivePaymentVoidRs" />, <see cref="T:IReceivePaymentRet" /></para>
        /// </summary>
        public IQBBase Detail
        {
            // Detail always returns the payment body, never ErrorRecovery, and is null when the
            // response was read from XML without a BillPaymentCheckRet element.
            get { return this.BillPaymentCheckRet; }
        }

        /// <summary>
        /// (Required) The requestID attribute value of the corresponding request.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("requestID")]
        public string RequestID { get { return _requestID; } }

        /// <summary>
        /// (Required) This value indicates the success or failure of the requested operation. A 0 value means it was successful and non-zero value means it was not.<para/>
        /// <para>
        ///  The 0XXXX range is reserved for successful operations.
        ///  Informational status codes are those that are not typical of a successful status (either typical success (0) or error values)
        ///      but may be useful to the application if it is programmed to parse for them.
        ///      The message roughly translates to "success with some information that may be unexpected - but is not necessarily an error."
        ///      For statuses in this range, the response may contain a specific status item,
        ///      and the application should still expect a relevant response, since these are not errors.
        /// </para>
        /// <para>
        ///  The 1XXXX range is reserved for request that did not execute
        ///      because of internal errors in QuickBooks
        ///      that are unrelated to the request (e.g. QuickBooks memory exceptions, maximum connections exceeded, etc.)
        ///  The 2XXXX range is reserved for request that did not execute
        ///      because of errors that need to be reported to ISVs or VARs (e.g. internal QuickBooks logic errors).
        ///  The 3XXXX range is reserved for request that did not execute
        ///      because of general errors that are originating within a request execution (e.g. invalid parameters are passed as part of a request).
        ///  The 4XXXX range is reserved for request that did not execute
        ///      because of general errors that are UI related (e.g. user interface errors that happen as part of a request execution,
        ///      or QuickBooks error messages that pop up as part of the request plow-through).
        /// </para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusCode")]
        public int StatusCode { get { return _statusCode; } }

        /// <summary>
        /// The severity of the error. This attribute appears only when the statusCode is non-zero. Possible values for the statusSeverity attribute are Info, Warning, and Error.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusSeverity")]
        public string StatusSeverity { get { return _statusSeverity; } }

        /// <summary>
        /// (Required, if statusCode is non-zero) A human-readable message that explains the statusCode.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("statusMessage")]
        public string StatusMessage { get { return _statusMessage; } }

        /// <summary>
        /// (Optional) The body of a BillPaymentCheckAddRs.
        /// <para>Possible values:
        /// <para><c>Optional - </c> The BillPaymentCheck that was successfully added to QuickBooks.</para>
        /// </para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("BillPaymentCheckRet")]
        public IBillPaymentCheckRet BillPaymentCheckRet { get { return _billPaymentCheckRet; } }

        /// <summary>
        /// (Optional) The body of ErrorRecoveryEntry attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ErrorRecovery")]
        public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }


        /// <summary>
        /// A null string attribute is left out.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_requestID != null)
            {
                XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                // requestID comes first and is written even when empty, so a response always
                // carries it back to the matching request.
                requestID.Value = _requestID.ToString();
                parent.Attributes.Append(requestID);
            }
            {
                XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
                // An int field always has a value, so a response read without statusCode is
                // written back as statusCode "0".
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
            // A child element is appended only if its ToXml produced content, so an empty body or
            // empty error recovery leaves no stray empty element.
            if (_billPaymentCheckRet != null)
            {
                XmlElement billPaymentCheckRet = parent.OwnerDocument.CreateElement("BillPaymentCheckRet");
                _billPaymentCheckRet.ToXml(billPaymentCheckRet);
                if (billPaymentCheckRet.HasChildNodes)
                {
                    parent.AppendChild(billPaymentCheckRet);
                }
            }
            if (_errorRecovery != null)
            {
                XmlElement errorRecovery = parent.OwnerDocument.CreateElement("ErrorRecovery");
                _errorRecovery.ToXml(errorRecovery);
                if (errorRecovery.HasChildNodes)
                {
                    parent.AppendChild(errorRecovery);
                }
            }
        }

        /// <summary>
        /// Builds a response from a received node; any attribute or element absent from the node
        /// leaves its field null, or 0 for statusCode.
        /// </summary>
        internal static BillPaymentCheckAddRs FromXml(XmlNode node)
        {
            // Passing false keeps the body and error recovery null unless the matching element is
            // present below.
            BillPaymentCheckAddRs billPaymentCheckAddRs = new BillPaymentCheckAddRs(false);
            {
                XmlAttribute requestIDXmlAttribute = node.Attributes["requestID"];
                if (requestIDXmlAttribute != null)
                {
                    billPaymentCheckAddRs._requestID = requestIDXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusCodeXmlAttribute = node.Attributes["statusCode"];
                if (statusCodeXmlAttribute != null)
                {
                    int outvalue;
                    // A statusCode that is not an integer, such as "abc" or a value beyond int
                    // range, is ignored and leaves the code at 0, which reads as success.
                    if (int.TryParse(statusCodeXmlAttribute.Value, out outvalue))
                        billPaymentCheckAddRs._statusCode = outvalue;
                }
            }
            {
                XmlAttribute statusSeverityXmlAttribute = node.Attributes["statusSeverity"];
                if (statusSeverityXmlAttribute != null)
                {
                    billPaymentCheckAddRs._statusSeverity = statusSeverityXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusMessageXmlAttribute = node.Attributes["statusMessage"];
                if (statusMessageXmlAttribute != null)
                {
                    billPaymentCheckAddRs._statusMessage = statusMessageXmlAttribute.Value;
                }
            }
            {
                // The indexer returns only the first child of this name; any further
                // BillPaymentCheckRet elements are ignored.
                XmlElement billPaymentCheckRetElement = node["BillPaymentCheckRet"];
                if (billPaymentCheckRetElement != null)
                {
                    billPaymentCheckAddRs._billPaymentCheckRet = Ability.QbfcNet.QbfcNet13.BillPaymentCheckRet.FromXml(billPaymentCheckRetElement);
                }
            }
            {
                XmlElement errorRecoveryElement = node["ErrorRecovery"];
                if (errorRecoveryElement != null)
                {
                    billPaymentCheckAddRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryElement);
                }
            }
            return billPaymentCheckAddRs;
        }
    }
}
