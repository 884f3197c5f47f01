/*
 * Wraps one request object with its ID and writes it into a message-set XML element. ToXml creates
 * an element named after the request object's class plus "Rq" and adds a requestID attribute. The
 * object then writes its own content through a dynamic ToXml call.
 */
using System;
using System.Linq;
using System.Xml;
using Ability.QbfcNet.QbfcNet13.Helpers;

namespace Ability.QbfcNet.QbfcNet13
{
    internal class Request : IRequest
    {
        private IMsgSetRequest _msgSet;
        private ISubscriptionMsgSetRequest _subscriptionMsgSet; //not used

        private string _requestIdString;

        public IQBBase Detail { get; }
        public int RequestID { get; }
        public string GetRequestIDString()
        {
             // A string ID set through SetRequestIDString takes precedence; otherwise the numeric
             // RequestID is used, so 3 gives "3".
             return _requestIdString ?? RequestID.ToString();
        }
        public void SetRequestIDString(string val) { _requestIdString = val; }
        public void UnsetRequestIDString() { _requestIdString = null; }
        public IRequestType Type { get; } = new RequestType();

        internal Request(IMsgSetRequest msgSet, IQBBase requestObject, int requestId)
        {
            _msgSet = msgSet;
            Detail = requestObject;
            RequestID = requestId;
        }

        internal Request(ISubscriptionMsgSetRequest msgSet, IQBBase requestObject, int requestId)
        {
            _subscriptionMsgSet = msgSet;
            Detail = requestObject;
            RequestID = requestId;
        }

        internal void ToXml(XmlElement msgSet)
        {
            var doc = msgSet.OwnerDocument ?? throw new InvalidOperationException();
            var requestType = Detail.GetType().Name;
            // dynamic defers resolving ToXml to run time. The object's class must expose a ToXml
            // that accepts the element, or a RuntimeBinderException is thrown.
            dynamic qbBaseType = Detail;

            var requestRq = doc.CreateElement(requestType + "Rq");
            msgSet.AppendChild(requestRq);

            var requestIdAttribute = doc.CreateAttribute("requestID");
            requestIdAttribute.Value = GetRequestIDString();
            requestRq.Attributes.Append(requestIdAttribute);

            // Class names ending in Query, Del or Void, or starting with TxnDisplay, ListDisplay
            // or ListMerge, write their fields straight into the Rq element. Any other name, such
            // as CustomerAdd, gets a nested element: CustomerAddRq containing CustomerAdd.
            if (requestType.EndsWith("Query") ||
                requestType.EndsWith("Del") ||
                requestType.EndsWith("Void") ||
                requestType.StartsWith("TxnDisplay") ||
                requestType.StartsWith("ListDisplay") ||
                requestType.StartsWith("ListMerge"))
            {
                qbBaseType.ToXml(requestRq); // Write into the Rq element
            }
            else
            {
                var requestTypeElement = doc.CreateElement(requestType);
                requestRq.AppendChild(requestTypeElement);

                qbBaseType.ToXml(requestTypeElement);
            }
        }
    }
}
