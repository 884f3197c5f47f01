/*
 * Represents the response to adding a UI event subscription: four status attributes and one
 * UIEventSubscriptionRet result, read from and written to XML. FromXml fills the attributes and
 * the result only when they are present, and ToXml writes the attributes first and the result
 * element after them. Detail returns the same result object as UIEventSubscriptionRet, while the
 * iterator and count members throw NotImplementedException on every read.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The UIEventSubscriptionAddRs class.
    /// 
    /// </summary>
    public class UIEventSubscriptionAddRs : IUIEventSubscriptionAddRs
    {
        /// <summary>
        /// No setters exist for the status fields; only FromXml assigns them, so a constructed
        /// instance keeps null strings and status code 0.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private UIEventSubscriptionRet _uieventSubscriptionRet;
        private ResponseType _type = new ResponseType(typeof(UIEventSubscriptionAddRs));

        /// <summary> 
		/// A UIEventSubscriptionAddRs Constructor 
		/// </summary> 
		internal UIEventSubscriptionAddRs (Boolean init)
        {
            // With true only the result object is created; the status fields do not depend on the
            // flag.
            if (init==false) return;
            this._uieventSubscriptionRet = new UIEventSubscriptionRet(true);
        }

        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// Reading iteratorID, iteratorRemainingCount or retCount always throws, because iteration
        /// and counts are not supported for this response.
        /// </summary>
        public String iteratorID { get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }}
        public int iteratorRemainingCount { get
            {
                throw new NotImplementedException("Iterators are not supported for this response");
            }}
        public int retCount { get
            {
                throw new NotImplementedException("retCount is not supported for this response");
            }}
        public IQBBase Detail { get
            {
                // Goes through the public property, so it returns the same reference and is null
                // when FromXml found no result element.
                return UIEventSubscriptionRet;
            }}
        [XmlAttribute("requestID")]
        public string RequestID { get
            {
                return _requestID;
            }}
        [XmlAttribute("statusCode")]
        public int StatusCode { get
            {
                return _statusCode;
            }}
        [XmlAttribute("statusSeverity")]
        public string StatusSeverity { get
            {
                return _statusSeverity;
            }}
        [XmlAttribute("statusMessage")]
        public string StatusMessage { get
            {
                return _statusMessage;
            }}
        [XmlElement("UIEventSubscriptionRet")]
        public IUIEventSubscriptionRet UIEventSubscriptionRet { get
            {
                return _uieventSubscriptionRet;
            }}

        /// <summary>
        /// Attributes are written from the stored fields, a null string one left out, followed by
        /// the result element.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (this._requestID != null)
            {
                System.Xml.XmlAttribute requestid = parent.OwnerDocument.CreateAttribute("requestID");
                requestid.Value = this._requestID.ToString();
                parent.Attributes.Append(requestid);
            }

            {
                // The status code has no null state, so it is written every time; an instance that
                // never parsed one writes "0".
                System.Xml.XmlAttribute statuscode = parent.OwnerDocument.CreateAttribute("statusCode");
                statuscode.Value = this._statusCode.ToString();
                parent.Attributes.Append(statuscode);
            }

            if (this._statusSeverity != null)
            {
                System.Xml.XmlAttribute statusseverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
                statusseverity.Value = this._statusSeverity.ToString();
                parent.Attributes.Append(statusseverity);
            }

            if (this._statusMessage != null)
            {
                System.Xml.XmlAttribute statusmessage = parent.OwnerDocument.CreateAttribute("statusMessage");
                statusmessage.Value = this._statusMessage.ToString();
                parent.Attributes.Append(statusmessage);
            }
            {
                var aggregateType = this._uieventSubscriptionRet;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("UIEventSubscriptionRet");
                    aggregateType.ToXml(aggregateElement);
                    // The result element is added only if the result wrote at least one child, so
                    // an empty result produces no element.
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
        }

        static internal UIEventSubscriptionAddRs FromXml(System.Xml.XmlNode node)
        {
            var ret = new UIEventSubscriptionAddRs(false);
            {
                System.Xml.XmlAttribute requestid = node.Attributes["requestID"];
                if (requestid != null)
                {
                    // A present but empty attribute is kept as an empty string, which ToXml later
                    // writes back because it is not null.
                    ret._requestID = requestid.Value;
                }
            }
            {
                System.Xml.XmlAttribute statuscode = node.Attributes["statusCode"];
                int retValue;
                // A TryParse failure leaves 0: statusCode="500" gives 500, but "500x" or an
                // out-of-range "4294967296" gives 0.
                if (statuscode != null && Int32.TryParse(statuscode.Value, out retValue))
                {
                    ret._statusCode = retValue;
                }
            }
            {
                System.Xml.XmlAttribute statusseverity = node.Attributes["statusSeverity"];
                if (statusseverity != null)
                {
                    ret._statusSeverity = statusseverity.Value;
                }
            }
            {
                System.Xml.XmlAttribute statusmessage = node.Attributes["statusMessage"];
                if (statusmessage != null)
                {
                    ret._statusMessage = statusmessage.Value;
                }
            }
            {
                System.Xml.XmlElement uieventsubscriptionret = node["UIEventSubscriptionRet"] as System.Xml.XmlElement;
                System.Xml.XmlNode uieventsubscriptionretNode = uieventsubscriptionret;
                if (uieventsubscriptionret != null)
                {
                    // Only the first UIEventSubscriptionRet child is read; any further ones are
                    // ignored.
                    ret._uieventSubscriptionRet = Ability.QbfcNet.QbfcNet13.UIEventSubscriptionRet.FromXml(uieventsubscriptionretNode);
                }
            }
            return ret;
        }
    }
}
