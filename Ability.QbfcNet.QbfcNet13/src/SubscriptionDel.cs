/*
 * Holds the two values of a subscription delete request, a subscriber ID and a subscription type,
 * and converts them to and from child elements. FromXml creates a field only when its element is
 * present, and it loads the element text through SetAsString. ToXml writes an element only for a
 * field that is non-null and reports IsSet. With init true, both fields start as new objects, so
 * callers can set values through the getters. With init false, a field stays null until FromXml
 * finds its element.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SubscriptionDel : ISubscriptionDel
    {
        private QBGUIDType _subscriberID;
        private QBENSubscriptionTypeType _subscriptionType;

        private ObjectType _type = new ObjectType(typeof(SubscriptionDel));

        internal SubscriptionDel(bool init)
        {
            if(!init) return;
            _subscriberID = new QBGUIDType(true);
            _subscriptionType = new QBENSubscriptionTypeType(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }
        [XmlElement("SubscriberID")]
        public 
        IQBGUIDType SubscriberID
        {
            get { return _subscriberID; }
        }
        [XmlElement("SubscriptionType")]
        public
        IQBENSubscriptionTypeType SubscriptionType
        {
            get { return _subscriptionType; }
        }

        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // The element is appended before its text is set, so if ToXmlString returns null an
            // empty SubscriberID element still remains in the output.
            if(_subscriberID != null && _subscriberID.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("SubscriberID");
                parent.AppendChild(element);
                var txt = _subscriberID.ToXmlString();
                if (txt != null)
                {
                    element.InnerText = txt;
                }
            }
            // Elements are written in a fixed order, SubscriberID then SubscriptionType, whatever
            // order they were read in.
            if(_subscriptionType != null && _subscriptionType.IsSet())
            {
                XmlElement element = parent.OwnerDocument.CreateElement("SubscriptionType");
                parent.AppendChild(element);
                var txt = _subscriptionType.ToXmlString();
                if (txt != null)
                {
                    element.InnerText = txt;
                }
            }
        }

        internal 
        static SubscriptionDel 
        FromXml(XmlNode node)
        {
            SubscriptionDel p = new SubscriptionDel(false);
            {
                // The indexer returns only the first direct child element with this name. If it is
                // absent, the field stays null and ToXml skips it.
                var child = node["SubscriberID"];
                if(child != null)
                {
                    p._subscriberID = new QBGUIDType(false);
                    p._subscriberID.SetAsString(child.InnerText);
                }
            }
            {
                var child = node["SubscriptionType"];
                if(child != null)
                {
                    // A new object is made with init false and then given the raw inner text. An
                    // empty element passes an empty string to SetAsString.
                    p._subscriptionType = new QBENSubscriptionTypeType(false);
                    p._subscriptionType.SetAsString(child.InnerText);
                }
            }
            return p;
        }
    }
}
