using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet.Base;
  using Ability.QbfcNet.Interfaces;

  /// <summary>
  /// Query for UI extension subscriptions, filtered only by subscriber ID.
  /// </summary>
  public class UIExtensionSubscriptionQuery : IUIExtensionSubscriptionQuery
  {
    private QBGUIDType _subscriberID;
    private ObjectType _type = new ObjectType(typeof(UIExtensionSubscriptionQuery));

    internal UIExtensionSubscriptionQuery(bool init)
    {
      if (!init) return;
      _subscriberID = new QBGUIDType(true);
    }

    #region Properties

    public IObjectType Type => _type;


    [XmlElement("SubscriberID")]
    public IQBGUIDType SubscriberID => _subscriberID;


    #endregion

    #region Internal Functions
    /// <summary>
    /// SubscriberID is written only when it has been set, so an unset query, or one read from XML
    /// without it, produces no child elements.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (_subscriberID != null && _subscriberID.IsSet())
      {
        XmlElement subscriberID = parent.OwnerDocument.CreateElement("SubscriberID");
        string val = _subscriberID.ToXmlString();
        // A null string from the value still yields an empty SubscriberID element.
        if (val != null)
          subscriberID.InnerText = val;
        parent.AppendChild(subscriberID);
      }
    }

    /// <summary>
    /// A field left null by FromXml is skipped.
    /// </summary>
    internal static UIExtensionSubscriptionQuery FromXml(XmlNode node)
    {
      UIExtensionSubscriptionQuery item = new UIExtensionSubscriptionQuery(false);


        XmlElement subscriberIDElement = node["SubscriberID"];
        XmlNode subscriberID = subscriberIDElement;
        if (subscriberIDElement != null)
      {
        item._subscriberID = new QBGUIDType(false);
        item._subscriberID.SetAsString(subscriberID.InnerText);
      }


      return item;
    }


    #endregion
  }
}
