/*
 * Holds a request to subscribe to menu extensions: a subscriber ID, COM callback details and the
 * menu extension subscription, converted to and from XML. The constructor with true creates all
 * three members, while FromXml creates only those whose elements exist. ToXml writes SubscriberID
 * first and then the two aggregates, each in its own wrapper that is kept only when it received
 * children.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    using System;
    using Interop.QBFC13;
    using System.Xml.Serialization;
    using System.Xml.Schema;

    /// <summary>
    /// 
    /// The UIExtensionSubscriptionAdd class.
    /// 
    /// </summary>
    public class UIExtensionSubscriptionAdd : IUIExtensionSubscriptionAdd
    {
        private QBGUIDType _subscriberID;
        private COMCallbackInfo _comcallbackInfo;
        private MenuExtensionSubscription _menuExtensionSubscription;

        private ObjectType _type = new ObjectType(typeof(UIExtensionSubscriptionAdd));

        /// <summary> 
		/// A UIExtensionSubscriptionAdd Constructor 
		/// </summary> 
		internal UIExtensionSubscriptionAdd (Boolean init)
        {
            // With false all three members stay null, so FromXml creates only what the XML
            // contains.
            if (init==false) return;
            this._subscriberID = new QBGUIDType(true);
            this._comcallbackInfo = new COMCallbackInfo(true);
            this._menuExtensionSubscription = new MenuExtensionSubscription(true);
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
        [XmlElement("MenuExtensionSubscription")]
        public IMenuExtensionSubscription MenuExtensionSubscription { get
            {
                return _menuExtensionSubscription;
            }}

        internal void ToXml(System.Xml.XmlNode parent)
        {
            // SubscriberID is left out when null or unset; a set one with a null ToXmlString is
            // appended as an empty element.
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
                    // The callback wrapper is appended only if the aggregate wrote children into
                    // it, so an empty one adds nothing.
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
            {
                var aggregateType = this._menuExtensionSubscription;
                if (aggregateType != null)
                {
                    var aggregateElement = parent.OwnerDocument.CreateElement("MenuExtensionSubscription");
                    // The menu extension subscription comes last in the output and follows the
                    // same rule of dropping an empty wrapper.
                    aggregateType.ToXml(aggregateElement);
                    if (aggregateElement.HasChildNodes) parent.AppendChild(aggregateElement);
                }
            }
        }

        static internal UIExtensionSubscriptionAdd FromXml(System.Xml.XmlNode node)
        {
            var ret = new UIExtensionSubscriptionAdd(false);
            {
                System.Xml.XmlElement subscriberid = node["SubscriberID"] as System.Xml.XmlElement;
                System.Xml.XmlNode subscriberidNode = subscriberid;
                if (subscriberid != null)
                {
                    ret._subscriberID = new QBGUIDType(false);
                    // Only the first SubscriberID child is read, and its text goes to SetAsString
                    // without trimming.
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
                System.Xml.XmlElement menuextensionsubscription = node["MenuExtensionSubscription"] as System.Xml.XmlElement;
                System.Xml.XmlNode menuextensionsubscriptionNode = menuextensionsubscription;
                if (menuextensionsubscription != null)
                {
                    // The aggregate parser gets the MenuExtensionSubscription element itself,
                    // matching the wrapper ToXml builds for it.
                    ret._menuExtensionSubscription = Ability.QbfcNet.QbfcNet13.MenuExtensionSubscription.FromXml(menuextensionsubscriptionNode);
                }
            }
            return ret;
        }
    }
}
