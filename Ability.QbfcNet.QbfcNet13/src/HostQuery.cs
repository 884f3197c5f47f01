/*
 * Holds the options of a host query, a metadata switch and a list of element names to return, and
 * converts them to and from XML. IncludeListMetaData is written inside its own wrapper element.
 * Each list entry becomes a separate repeated element, which FromXml collects back in document
 * order.
 */
namespace Ability.QbfcNet.QbfcNet13 {
  using System;
  using System.Xml;
  using System.Xml.Serialization;

  public class HostQuery : IHostQuery, IQBBase {
    private ObjectType _type = new ObjectType(typeof(HostQuery));
    private IncludeListMetaData _includeListMetaData;
    private BSTRList _includeRetElementList;

    internal HostQuery(bool init)  {
      if (!init) { return; }
      _includeListMetaData = new IncludeListMetaData(true);
      _includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type { get { return _type; } }
    [XmlElement("IncludeListMetaData")]
    public IIncludeListMetaData IncludeListMetaData { get { return _includeListMetaData; } }
    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get { return _includeRetElementList; } }

    internal void ToXml(XmlNode parent) {
      {
        IncludeListMetaData value = _includeListMetaData;
        if (value != null) {
          XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("IncludeListMetaData");
          value.ToXml(element);
          if (element.HasChildNodes) {
            parent.AppendChild(element);
          }
        }
      }

      {
        BSTRList list = _includeRetElementList;
        if (list != null) {
          // Writes one IncludeRetElement per entry, in list order, and nothing for an empty list;
          // for a list of "A" and "B" the output is two sibling IncludeRetElement elements holding
          // those texts.
          foreach (String valueText in list) {
            {
              XmlElement element = (XmlElement) parent.OwnerDocument.CreateElement("IncludeRetElement");
              parent.AppendChild(element);
              element.AppendChild(parent.OwnerDocument.CreateTextNode(valueText.ToString()));
            }
          }
        }
      }
    }

    internal static HostQuery FromXml(XmlNode node) {
      HostQuery instance = new HostQuery(false);
      {
        XmlElement child = node["IncludeListMetaData"];
        if (child != null) {
          instance._includeListMetaData = Ability.QbfcNet.QbfcNet13.IncludeListMetaData.FromXml(child);
        }
      }

      {
        // SelectNodes with a bare name matches direct children only; the list is created only when
        // at least one match exists, so with no matches the field stays null.
        XmlNodeList list = node.SelectNodes("IncludeRetElement");
        if (list != null && list.Count > 0) {
          instance._includeRetElementList = new BSTRList(false);
          foreach (XmlNode child in list) {
            instance._includeRetElementList.Add(child.InnerText);
          }
        }
      }

      return instance;
    }

  }

}
