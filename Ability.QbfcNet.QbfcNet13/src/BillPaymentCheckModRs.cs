using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The response to BillPaymentCheckMod.
    /// </summary>
    public class BillPaymentCheckModRs : IBillPaymentCheckModRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private BillPaymentCheckRet _billPaymentCheckRet;
        private ErrorRecovery _errorRecovery;
        private ResponseType _type = new ResponseType(typeof(BillPaymentCheckModRs));


        /// <summary>
        /// As with the add response, init false leaves body and error recovery null for FromXml to
        /// fill.
        /// </summary>
        internal BillPaymentCheckModRs(bool init)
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
            // Detail is the modified payment body only; ErrorRecovery is reached through its own
            // property.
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
        /// (Optional) The body of a BillPaymentCheckModRs.
        /// <para>Possible values:
        /// <para><c>Optional - </c> The Check that was successfully modified in QuickBooks.</para>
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
        /// A null requestID, statusSeverity or statusMessage is omitted.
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
            // Empty body or error recovery objects are skipped so no empty element reaches the
            // output.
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
        /// Fields for missing attributes or elements stay null, or 0 for statusCode, after parsing.
        /// </summary>
        internal static BillPaymentCheckModRs FromXml(XmlNode node)
        {
            BillPaymentCheckModRs billPaymentCheckModRs = new BillPaymentCheckModRs(false);
            {
                XmlAttribute requestIDXmlAttribute = node.Attributes["requestID"];
                if (requestIDXmlAttribute != null)
                {
                    billPaymentCheckModRs._requestID = requestIDXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusCodeXmlAttribute = node.Attributes["statusCode"];
                if (statusCodeXmlAttribute != null)
                {
                    int outvalue;
                    // A non-integer statusCode is ignored and leaves 0, which reads as success.
                    if (int.TryParse(statusCodeXmlAttribute.Value, out outvalue))
                        billPaymentCheckModRs._statusCode = outvalue;
                }
            }
            {
                XmlAttribute statusSeverityXmlAttribute = node.Attributes["statusSeverity"];
                if (statusSeverityXmlAttribute != null)
                {
                    billPaymentCheckModRs._statusSeverity = statusSeverityXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusMessageXmlAttribute = node.Attributes["statusMessage"];
                if (statusMessageXmlAttribute != null)
                {
                    billPaymentCheckModRs._statusMessage = statusMessageXmlAttribute.Value;
                }
            }
            {
                // Only the first BillPaymentCheckRet child is read.
                XmlElement billPaymentCheckRetElement = node["BillPaymentCheckRet"];
                if (billPaymentCheckRetElement != null)
                {
                    billPaymentCheckModRs._billPaymentCheckRet = Ability.QbfcNet.QbfcNet13.BillPaymentCheckRet.FromXml(billPaymentCheckRetElement);
                }
            }
            {
                XmlElement errorRecoveryElement = node["ErrorRecovery"];
                if (errorRecoveryElement != null)
                {
                    billPaymentCheckModRs._errorRecovery = Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(errorRecoveryElement);
                }
            }
            return billPaymentCheckModRs;
        }
    }
}
