/*
 * Represents the response to a UI event subscription query, with the same shape as the add
 * response: four status attributes and one UIEventSubscriptionRet. FromXml copies the attributes
 * and the result from the node when present; ToXml writes the attributes, then the result wrapped
 * in its own element. The iterator and retCount members throw NotImplementedException on every
 * read, and Detail hands back the result.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The UIEventSubscriptionQueryRs class.
    /// 
    /// </summary>
    public class UIEventSubscriptionQueryRs : IUIEventSubscriptionQueryRs
    {
        /// <summary>
        /// Status fields are set only in FromXml; a constructed instance has a null requestID,
        /// severity and message and a status code of 0.
        /// </summary>
        private string _requestID;
        private int _statusCode;
        private string _statusSeverity;
        private string _statusMessage;
        private UIEventSubscriptionRet _uieventSubscriptionRet;
        private ResponseType _type = new ResponseType(typeof(UIEventSubscriptionQueryRs));

        /// <summary> 
		/// A UIEventSubscriptionQueryRs Constructor 
		/// </summary> 
		internal UIEventSubscriptionQueryRs (Boolean init)
        {
            // True creates only the result object; the status attributes stay at their defaults.
            if (init==false) return;
            this._uieventSubscriptionRet = new UIEventSubscriptionRet(true);
        }

        public IResponseType Type { get { return _type; } }

        /// <summary>
        /// This property and the two after it always throw, so code reading responses generically
        /// must avoid them for this type.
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
                // Returns the result through its property, so Detail is null whenever FromXml
                // found no UIEventSubscriptionRet element.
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

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Each string attribute is guarded only by a null check, so an empty string still
            // passes and is written as an empty attribute.
            if (this._requestID != null)
            {
                System.Xml.XmlAttribute requestid = parent.OwnerDocument.CreateAttribute("requestID");
                requestid.Value = this._requestID.ToString();
                parent.Attributes.Append(requestid);
            }

            {
                // Written unconditionally because an int cannot be null; a status code that was
                // never parsed appears as "0".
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
                    // An empty result wrapper is dropped, so a result that writes no children
                    // leaves no element behind.
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
        }

        static internal UIEventSubscriptionQueryRs FromXml(System.Xml.XmlNode node)
        {
            var ret = new UIEventSubscriptionQueryRs(false);
            {
                System.Xml.XmlAttribute requestid = node.Attributes["requestID"];
                if (requestid != null)
                {
                    ret._requestID = requestid.Value;
                }
            }
            {
                System.Xml.XmlAttribute statuscode = node.Attributes["statusCode"];
                int retValue;
                // TryParse accepts surrounding spaces, so " 0 " gives 0 just like "0", whereas
                // "1e3" is rejected and also leaves the field at 0.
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
                    // The result parser receives the UIEventSubscriptionRet element itself, the
                    // same level ToXml wraps it at, and only the first such child is used.
                    ret._uieventSubscriptionRet = Ability.QbfcNet.QbfcNet13.UIEventSubscriptionRet.FromXml(uieventsubscriptionretNode);
                }
            }
            return ret;
        }
    }
}
