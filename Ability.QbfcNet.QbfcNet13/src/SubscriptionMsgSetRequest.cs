/*
 * Collects subscription requests of seven kinds, each appended through its own Append...Rq method.
 * Each method creates the typed request, wraps it in a Request numbered from a running counter,
 * adds the wrapper to a private list and returns the typed object for the caller to fill in.
 * Clearing, XML output and verification throw NotSupportedException, so this class only
 * accumulates requests.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SubscriptionMsgSetRequest : ISubscriptionMsgSetRequest
    {
        #region Members

        /// <summary>
        /// Private list holding every wrapper in append order.
        /// </summary>
        private IRequestList RequestList { get; } = new RequestList();
        /// <summary>
        /// Incremented before each append and never reset, so requests are numbered 1, 2, 3 in call
        /// order.
        /// </summary>
        private int requestCount;

        #endregion

        #region Methods

        public IDataEventSubscriptionAdd AppendDataEventSubscriptionAddRq()
        {
            var request = new DataEventSubscriptionAdd(true);
            // requestCount += 1 evaluates to the new value, so the first appended request receives
            // 1, not 0.
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            // The caller gets the inner typed request, not the Request wrapper, and fills in its
            // fields after it is already in the list.
            return request;
        }

        public IDataEventSubscriptionQuery AppendDataEventSubscriptionQueryRq()
        {
            var request = new DataEventSubscriptionQuery(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public ISubscriptionDel AppendSubscriptionDelRq()
        {
            var request = new SubscriptionDel(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public IUIEventSubscriptionAdd AppendUIEventSubscriptionAddRq()
        {
            var request = new UIEventSubscriptionAdd(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public IUIEventSubscriptionQuery AppendUIEventSubscriptionQueryRq()
        {
            var request = new UIEventSubscriptionQuery(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public IUIExtensionSubscriptionAdd AppendUIExtensionSubscriptionAddRq()
        {
            var request = new UIExtensionSubscriptionAdd(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public IUIExtensionSubscriptionQuery AppendUIExtensionSubscriptionQueryRq()
        {
            var request = new UIExtensionSubscriptionQuery(true);
            var tempRequest = new Request(this, request, requestCount += 1);
            RequestList.Add(tempRequest);

            return request;
        }

        public void ClearRequests()
        {
            // Because clearing is unsupported, the counter and the list only grow for the life of
            // the instance.
            throw new NotSupportedException();
        }

        public string ToXMLString()
        {
            throw new NotSupportedException();
        }

        public bool Verify(out string errorMsg)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
