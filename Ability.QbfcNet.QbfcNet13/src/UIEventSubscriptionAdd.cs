/*
 * Holds a request to subscribe to UI events: a subscriber ID, COM callback details, a delivery
 * policy and the company file events to subscribe to, with conversion to and from XML. The
 * constructor with true creates all four members, while FromXml starts from an instance with all
 * four null and creates only those whose element exists. ToXml writes SubscriberID,
 * COMCallbackInfo, DeliveryPolicy and CompanyFileEventSubscription in that order, dropping null
 * members, unset simple values and aggregates that produce no children.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The UIEventSubscriptionAdd class.
    /// 
    /// </summary>
    public class UIEventSubscriptionAdd : IUIEventSubscriptionAdd
    {
        /// <summary>
        /// Two members are simple values written as element text, and two are aggregates written
        /// through their own ToXml into a wrapper element.
        /// </summary>
        private QBGUIDType _subscriberID;
        private COMCallbackInfo _comcallbackInfo;
        private QBENDeliveryPolicyType _deliveryPolicy;
        private CompanyFileEventSubscription _companyFileEventSubscription;

        private ObjectType _type = new ObjectType(typeof(UIEventSubscriptionAdd));

        /// <summary> 
		/// A UIEventSubscriptionAdd Constructor 
		/// </summary> 
		internal UIEventSubscriptionAdd (Boolean init)
        {
            // With false all four members stay null for FromXml to fill.
            if (init==false) return;
            this._subscriberID = new QBGUIDType(true);
            this._comcallbackInfo = new COMCallbackInfo(true);
            this._deliveryPolicy = new QBENDeliveryPolicyType(true);
            this._companyFileEventSubscription = new CompanyFileEventSubscription(true);
        }

        public IObjectType Type { get { return _type; } }

        [XmlElement("SubscriberID")]
        public IQBGUIDType SubscriberID { get
            {
                return _subscriberID;
            }}
        [XmlElement("COMCallbackInfo")]
        public ICOMCallbackInfo COMCallbackInfo { get
            {
                return _comcallbackInfo;
            }}
        [XmlElement("DeliveryPolicy")]
        public IQBENDeliveryPolicyType DeliveryPolicy { get
            {
                return _deliveryPolicy;
            }}
        [XmlElement("CompanyFileEventSubscription")]
        public ICompanyFileEventSubscription CompanyFileEventSubscription { get
            {
                return _companyFileEventSubscription;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // An unset SubscriberID is left out entirely; a set one whose ToXmlString returns null
            // is appended as an empty element.
            if (this._subscriberID != null && this._subscriberID.IsSet())
            {
                System.Xml.XmlElement subscriberid = parent.OwnerDocument.CreateElement("SubscriberID");
                string subscriberidStr = this._subscriberID.ToXmlString();
                if (subscriberidStr != null) subscriberid.InnerText = subscriberidStr;
                parent.AppendChild(subscriberid);
            }
            {
                var aggregateType = this._comcallbackInfo;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("COMCallbackInfo");
                    aggregateType.ToXml(aggregateElement);
                    // Appending only when the callback info wrote children keeps an empty
                    // COMCallbackInfo element out of the output.
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }

            // DeliveryPolicy sits between the two aggregates, so moving this block changes where
            // it appears in the XML.
            if (this._deliveryPolicy != null && this._deliveryPolicy.IsSet())
            {
                System.Xml.XmlElement deliverypolicy = parent.OwnerDocument.CreateElement("DeliveryPolicy");
                string deliverypolicyStr = this._deliveryPolicy.ToXmlString();
                if (deliverypolicyStr != null) deliverypolicy.InnerText = deliverypolicyStr;
                parent.AppendChild(deliverypolicy);
            }
            {
                var aggregateType = this._companyFileEventSubscription;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("CompanyFileEventSubscription");
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
        }

        static internal UIEventSubscriptionAdd FromXml(System.Xml.XmlNode node)
        {
            var ret = new UIEventSubscriptionAdd(false);
            {
                System.Xml.XmlElement subscriberid = node["SubscriberID"] as System.Xml.XmlElement;
                System.Xml.XmlNode subscriberidNode = subscriberid;
                if (subscriberid != null)
                {
                    ret._subscriberID = new QBGUIDType(false);
                    // The text goes to SetAsString as is, and only the first SubscriberID child is
                    // read.
                    ret._subscriberID.SetAsString(subscriberidNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement comcallbackinfo = node["COMCallbackInfo"] as System.Xml.XmlElement;
                System.Xml.XmlNode comcallbackinfoNode = comcallbackinfo;
                if (comcallbackinfo != null)
                {
                    ret._comcallbackInfo = Ability.QbfcNet.QbfcNet13.COMCallbackInfo.FromXml(comcallbackinfoNode);
                }
            }
            {
                System.Xml.XmlElement deliverypolicy = node["DeliveryPolicy"] as System.Xml.XmlElement;
                System.Xml.XmlNode deliverypolicyNode = deliverypolicy;
                if (deliverypolicy != null)
                {
                    ret._deliveryPolicy = new QBENDeliveryPolicyType(false);
                    ret._deliveryPolicy.SetAsString(deliverypolicyNode.InnerText);
                }
            }
            {
                System.Xml.XmlElement companyfileeventsubscription = node["CompanyFileEventSubscription"] as System.Xml.XmlElement;
                System.Xml.XmlNode companyfileeventsubscriptionNode = companyfileeventsubscription;
                if (companyfileeventsubscription != null)
                {
                    // Each aggregate parser is given its own element, matching the wrapper ToXml
                    // creates for it.
                    ret._companyFileEventSubscription = Ability.QbfcNet.QbfcNet13.CompanyFileEventSubscription.FromXml(companyfileeventsubscriptionNode);
                }
            }
            return ret;
        }
    }
}
