/*
 * Holds the subscriber ID of a UI event subscription query and converts it to and from a single
 * SubscriberID element. FromXml leaves the ID null when the element is absent, and ToXml then
 * writes nothing, so the parent element can end up empty.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The UIEventSubscriptionQuery class.
    /// 
    /// </summary>
    public class UIEventSubscriptionQuery : IUIEventSubscriptionQuery
    {
        private QBGUIDType _subscriberID;

        private ObjectType _type = new ObjectType(typeof(UIEventSubscriptionQuery));

        /// <summary> 
		/// A UIEventSubscriptionQuery Constructor 
		/// </summary> 
		internal UIEventSubscriptionQuery (Boolean init)
        {
            if (init==false) return;
            this._subscriberID = new QBGUIDType(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("SubscriberID")]
        public IQBGUIDType SubscriberID { get
            {
                return _subscriberID;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The element is written only for a non-null ID that is set; if ToXmlString returns
            // null it is appended with no text.
            if (this._subscriberID != null && this._subscriberID.IsSet())
            {
                System.Xml.XmlElement subscriberid = parent.OwnerDocument.CreateElement("SubscriberID");
                string subscriberidStr = this._subscriberID.ToXmlString();
                if (subscriberidStr != null) subscriberid.InnerText = subscriberidStr;
                parent.AppendChild(subscriberid);
            }
        }

        static internal UIEventSubscriptionQuery FromXml(System.Xml.XmlNode node)
        {
            var ret = new UIEventSubscriptionQuery(false);
            {
                System.Xml.XmlElement subscriberid = node["SubscriberID"] as System.Xml.XmlElement;
                System.Xml.XmlNode subscriberidNode = subscriberid;
                if (subscriberid != null)
                {
                    // A new ID object is created only here, so a missing element keeps the field
                    // null rather than holding an unset object.
                    ret._subscriberID = new QBGUIDType(false);
                    ret._subscriberID.SetAsString(subscriberidNode.InnerText);
                }
            }
            return ret;
        }
    }
}
