/*
 * Holds one subscription record with five typed children: a GUID subscriber ID, two timestamps, a
 * callback-info record and a menu-extension record. It moves these between an XmlNode tree and the
 * typed fields. FromXml builds an instance with null fields and fills only the elements it finds.
 * It parses simple values with SetAsString and hands nested elements to the child types' own
 * FromXml. ToXml writes the children back under a given parent in a fixed order, skipping nulls,
 * unset simple values and nested records that produce nothing. The properties expose the children
 * read-only through their interfaces, so a field left null reads as null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection.Emit;
using Zenlenix.QbfcNet.QbfcNet13;
namespace Zenlenix.QbfcNet.QbfcNet13
{
    // UIExtensionSubscriptionRet                                                -- class
    /// <summary>
    /// URL: file:///C:/Program%20Files%20(x86)/Intuit/QuickBooks%20SDK/Docs/qbsdk_oag.chm/html/UIExtensionSubscriptionRet.htm
    /// </summary>
    public class UIExtensionSubscriptionRet : IUIExtensionSubscriptionRet
    {
        #region Private Members
        /// <summary>
        /// Created for every instance, whatever the constructor flag, so Type is never null.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(UIExtensionSubscriptionRet));
        /// <summary>
        /// Each child field stays null when FromXml finds no matching element. ToXml then skips it,
        /// and the matching property returns null.
        /// </summary>
        private QBGUIDType _subscriberID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeLastProcessed;
        private COMCallbackInfo _comcallbackInfo;
        private MenuExtensionSubscription _menuExtensionSubscription;
        #endregion

        #region Constructors
        internal UIExtensionSubscriptionRet(bool init)
        {
            // With init true every child is created up front; with false, as FromXml uses, all
            // five start null.
            if (init)
            {
                _subscriberID = new QBGUIDType(true);
                _timeCreated = new QBDateTimeType(true);
                _timeLastProcessed = new QBDateTimeType(true);
                _comcallbackInfo = new COMCallbackInfo(true);
                _menuExtensionSubscription = new MenuExtensionSubscription(true);
            }
        }
        #endregion

        #region Properties
        public IObjectType Type
        {
            get { return _type; }
        }

        [XmlElement(ElementName = "SubscriberID")]
        public IQBGUIDType SubscriberID
        {
            get { return _subscriberID; }
        }

        [XmlElement(ElementName = "TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get { return _timeCreated; }
        }

        [XmlElement(ElementName = "TimeLastProcessed")]
        public IQBDateTimeType TimeLastProcessed
        {
            get { return _timeLastProcessed; }
        }

        [XmlElement(ElementName = "COMCallbackInfo")]
        public ICOMCallbackInfo COMCallbackInfo
        {
            get { return _comcallbackInfo; }
        }

        [XmlElement(ElementName = "MenuExtensionSubscription")]
        public IMenuExtensionSubscription MenuExtensionSubscription
        {
            get { return _menuExtensionSubscription; }
        }

        #endregion

        #region Internal Functions

        // ToXml                                                             [internal]
        internal void ToXml(XmlNode parent)
        {
            // Simple-valued children are written only when IsSet reports a value. Fields left null
            // by FromXml are skipped.
            if (_subscriberID != null && _subscriberID.IsSet() == true)
            {
                // If ToXmlString returns null, the element is still appended with no text, giving
                // an empty SubscriberID element.
                var node = parent.OwnerDocument.CreateElement("SubscriberID"); String val;
                val = _subscriberID.ToXmlString(); if (val != null) node.InnerText = val;
                parent.AppendChild(node);
            }
            if (_timeCreated != null && _timeCreated.IsSet() == true)
            {
                var node = parent.OwnerDocument.CreateElement("TimeCreated"); String val;
                val = _timeCreated.ToXmlString(); if (val != null) node.InnerText = val;
                parent.AppendChild(node);
            }
            if (_timeLastProcessed != null && _timeLastProcessed.IsSet() == true)
            {
                var node = parent.OwnerDocument.CreateElement("TimeLastProcessed"); String val;
                val = _timeLastProcessed.ToXmlString(); if (val != null) node.InnerText = val;
                parent.AppendChild(node);
            }
            // Nested records write into a detached element first. It is attached only if the child
            // added nodes, so an empty callback record leaves no trace.
            if (_comcallbackInfo != null)
            {
                var node = parent.OwnerDocument.CreateElement("COMCallbackInfo");
                _comcallbackInfo.ToXml(node);
                if (node.HasChildNodes) parent.AppendChild(node);
            }
            if (_menuExtensionSubscription != null)
            {
                var node = parent.OwnerDocument.CreateElement("MenuExtensionSubscription");
                _menuExtensionSubscription.ToXml(node);
                if (node.HasChildNodes) parent.AppendChild(node);
            }
        }

        // FromXml                                                           [internal]
        internal static UIExtensionSubscriptionRet FromXml(XmlNode node)
        {
            // Starting from false means absent elements stay null, not empty. ToXml skips such
            // null fields when the record is written again.
            var val = new UIExtensionSubscriptionRet(false);
            XmlNode tmp;
            // The XmlNode indexer returns the first child element with that name, so a duplicate
            // element is ignored and a missing one leaves the field null.
            if ((tmp = node["SubscriberID"]) != null)
            {
                val._subscriberID = new QBGUIDType(false);
                // The raw InnerText goes straight to SetAsString; how bad text is handled is up to
                // QBGUIDType.
                val._subscriberID.SetAsString(tmp.InnerText);
            }
            if ((tmp = node["TimeCreated"]) != null)
            {
                val._timeCreated = new QBDateTimeType(false);
                val._timeCreated.SetAsString(tmp.InnerText);
            }
            if ((tmp = node["TimeLastProcessed"]) != null)
            {
                val._timeLastProcessed = new QBDateTimeType(false);
                val._timeLastProcessed.SetAsString(tmp.InnerText);
            }
            if ((tmp = node["COMCallbackInfo"]) != null)
            {
                // The nested record parses itself from the found element and replaces the null
                // field.
                val._comcallbackInfo = Ability.QbfcNet.QbfcNet13.COMCallbackInfo.FromXml(tmp);
            }
            if ((tmp = node["MenuExtensionSubscription"]) != null)
            {
                val._menuExtensionSubscription = Ability.QbfcNet.QbfcNet13.MenuExtensionSubscription.FromXml(tmp);
            }


            // Element order in the input does not matter, because each child is looked up by name;
            // ToXml writes them back in its own fixed order.
            return val;
        }


        #endregion

    }
}
