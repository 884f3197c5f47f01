using System;
using System.IO;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The response to the BillPaymentCheckQueryRq<para/>
    /// Note: requestID will be immediately returned by QuickBooks through the QBWC.
    ///       Since the query might take a while to do as it is searching within the QuickBooks Company File,
    ///       it is recommended to move processing to a separate thread once the primary thread has recorded the unique requestID.
    /// </summary>
    public class BillPaymentCheckQueryRs : IBillPaymentCheckQueryRs, IResponse
    {
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private int _retCount;
        private int _iteratorRemainingCount;
        private string _iteratorID;
        private BillPaymentCheckRetList _billPaymentCheckRetList;
        private ResponseType _type = new ResponseType(typeof(BillPaymentCheckQueryRs));


        /// <summary>
        /// Only the result list is created on init; with false it stays null until FromXml finds at
        /// least one BillPaymentCheckRet.
        /// </summary>
        internal BillPaymentCheckQueryRs(bool init)
        {
            if (!init) return;
            _billPaymentCheckRetList = new BillPaymentCheckRetList(true);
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
            // Detail is the whole result list, which is null when the response held no
            // BillPaymentCheckRet elements.
            get { return this.BillPaymentCheckRetList; }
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
        /// The number of objects in the returned list.
        /// <para>This attribute appears only when statusCode is zero.</para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("retCount")]
        public int retCount { get { return _retCount; } }

        /// <summary>
        /// The number of query result objects remaining in an iteration; does not include service charge items. This attribute appears only when statusCode is zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorRemainingCount")]
        public int iteratorRemainingCount { get { return _iteratorRemainingCount; } }

        /// <summary>
        /// The unique assignment for tracking the iterator.
        /// <para>This attribute appears only when statusCode is zero and iterator = "Start"
        /// or "Continue" is specified in the request. Each item then returned by the Get can be identified by iterator="Continue" with the iteratorID value to continue returning additional items. 
        /// Contains a GUID, including the curly brackets.</para>
        /// <para>Note: To request a specific iteration using ConnectionCommon.GoToPage(Integer) method, set this property to the QB iterator ID.
        /// The iterator ID can be retrieved by calling ConnectionCommon.GetPage(Integer) first after setting the pointer to a desired page,
        /// then calling this property.</para>
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("iteratorID")]
        public string iteratorID { get { return _iteratorID; } }

        /// <summary>
        /// (Optional) The body of a BillPaymentCheckQueryRs.
        /// <para>Possible values:
        /// <para><c>Optional - </c> This aggregate contains fields associated with query requests for existing BillPaymentChecks.</para>
        /// </para>
        /// </summary>
        [System.Xml.Serialization.XmlElement("BillPaymentCheckRet")]
        public IBillPaymentCheckRetList BillPaymentCheckRetList { get { return _billPaymentCheckRetList; } }

        /// <summary>
        /// The strings requestID, statusSeverity, statusMessage and iteratorID are written only when set;
        /// the counts are written as 0 even when the response never had them.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (this._requestID != null)
            {
                XmlAttribute requestID = parent.OwnerDocument.CreateAttribute("requestID");
                requestID.Value = this._requestID.ToString();
                parent.Attributes.Append(requestID);
            }
            {
                XmlAttribute statusCode = parent.OwnerDocument.CreateAttribute("statusCode");
                statusCode.Value = this._statusCode.ToString();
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
            {
                XmlAttribute retCount = parent.OwnerDocument.CreateAttribute("retCount");
                retCount.Value = this._retCount.ToString();
                parent.Attributes.Append(retCount);
            }
            {
                XmlAttribute iteratorRemainingCount = parent.OwnerDocument.CreateAttribute("iteratorRemainingCount");
                iteratorRemainingCount.Value = this._iteratorRemainingCount.ToString();
                parent.Attributes.Append(iteratorRemainingCount);
            }
            if (this._iteratorID != null)
            {
                XmlAttribute iteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
                // iteratorID is only present for iterated queries, so it is written only when
                // this field is set.
                iteratorID.Value = this._iteratorID.ToString();
                parent.Attributes.Append(iteratorID);
            }
            if (_billPaymentCheckRetList != null)
            {
                // Each list entry becomes one BillPaymentCheckRet element, appended before it is
                // filled, in list order.
                foreach (BillPaymentCheckRet inValue in _billPaymentCheckRetList)
                {
                    XmlElement billPaymentCheckRet = parent.OwnerDocument.CreateElement("BillPaymentCheckRet");
                    parent.AppendChild(billPaymentCheckRet);
                    inValue.ToXml(billPaymentCheckRet);
                }
            }
        }

        /// <summary>
        /// Parses every attribute independently; a missing or non-integer count stays 0.
        /// </summary>
        internal static BillPaymentCheckQueryRs FromXml(XmlNode node)
        {
            BillPaymentCheckQueryRs billPaymentCheckQueryRs = new BillPaymentCheckQueryRs(false);
            {
                XmlAttribute requestIDXmlAttribute = node.Attributes["requestID"];
                if (requestIDXmlAttribute != null)
                {
                    billPaymentCheckQueryRs._requestID = requestIDXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusCodeXmlAttribute = node.Attributes["statusCode"];
                if (statusCodeXmlAttribute != null)
                {
                    int outvalue;
                    if (int.TryParse(statusCodeXmlAttribute.Value, out outvalue))
                        billPaymentCheckQueryRs._statusCode = outvalue;
                }
            }
            {
                XmlAttribute statusSeverityXmlAttribute = node.Attributes["statusSeverity"];
                if (statusSeverityXmlAttribute != null)
                {
                    billPaymentCheckQueryRs._statusSeverity = statusSeverityXmlAttribute.Value;
                }
            }
            {
                XmlAttribute statusMessageXmlAttribute = node.Attributes["statusMessage"];
                if (statusMessageXmlAttribute != null)
                {
                    billPaymentCheckQueryRs._statusMessage = statusMessageXmlAttribute.Value;
                }
            }
            {
                XmlAttribute retCountXmlAttribute = node.Attributes["retCount"];
                if (retCountXmlAttribute != null)
                {
                    int outvalue;
                    // retCount is not checked against the number of BillPaymentCheckRet elements
                    // actually parsed below.
                    if (int.TryParse(retCountXmlAttribute.Value, out outvalue))
                        billPaymentCheckQueryRs._retCount = outvalue;
                }
            }
            {
                XmlAttribute iteratorRemainingCountXmlAttribute = node.Attributes["iteratorRemainingCount"];
                if (iteratorRemainingCountXmlAttribute != null)
                {
                    int outvalue;
                    if (int.TryParse(iteratorRemainingCountXmlAttribute.Value, out outvalue))
                        billPaymentCheckQueryRs._iteratorRemainingCount = outvalue;
                }
            }
            {
                XmlAttribute iteratorIDXmlAttribute = node.Attributes["iteratorID"];
                if (iteratorIDXmlAttribute != null)
                {
                    billPaymentCheckQueryRs._iteratorID = iteratorIDXmlAttribute.Value;
                }
            }
            {
                XmlNodeList billPaymentCheckRetNodeList = node.SelectNodes("BillPaymentCheckRet");
                // Unlike the add and mod responses, all matching children are read, in document
                // order.
                if (billPaymentCheckRetNodeList != null && billPaymentCheckRetNodeList.Count > 0)
                {
                    billPaymentCheckQueryRs._billPaymentCheckRetList = new BillPaymentCheckRetList(false);
                    foreach (XmlNode nodeinList in billPaymentCheckRetNodeList)
                    {
                        billPaymentCheckQueryRs._billPaymentCheckRetList.Add(BillPaymentCheckRet.FromXml(nodeinList));
                    }
                }
            }
            return billPaymentCheckQueryRs;
        }
    }
}
