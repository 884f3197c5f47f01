/*
 * Builds the query for received payments waiting to be deposited and converts it to and from XML.
 * It carries only an optional metaData attribute and a list of IncludeRetElement names. ToXml
 * writes the attribute only when set and one child element per name in list order. FromXml reads
 * them back, leaving either field null when absent.
 */
using System;
using System.Linq;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
  public class ReceivePaymentToDepositQuery : IReceivePaymentToDepositQuery
  {
    private ObjectType _type = new ObjectType(typeof(ReceivePaymentToDepositQuery));
    private QBENmetaDataType _metaData;
    private BSTRList _includeRetElementList;
    /// <summary>
    /// With init true both fields are created empty; with init false they stay null for FromXml to
    /// fill.
    /// </summary>
    internal ReceivePaymentToDepositQuery(Boolean init)
    {
      if (init == false)
      {
        return;
      }

      _metaData = new QBENmetaDataType(true);
      _includeRetElementList = new BSTRList(true);
    }

    public IObjectType Type
    {
      get { return _type; }
    }

    [System.Xml.Serialization.XmlAttribute("metaData")]
    public IQBENmetaDataType metaData
    {
      get { return _metaData; }
    }

    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get { return _includeRetElementList; }
    }

    internal void ToXml(XmlNode parent)
    {
      if (_metaData != null && _metaData.IsSet() == true)
      {
        XmlAttribute Attr0 = parent.OwnerDocument.CreateAttribute("metaData");
        Attr0.Value = _metaData.GetAsString();
        parent.Attributes.Append(Attr0);
      }

      if (_includeRetElementList != null)
      {
        foreach (string item in _includeRetElementList)
        {
          XmlElement NewIncludeRetElement = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(NewIncludeRetElement);
          NewIncludeRetElement.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }

      }

    }

    internal static ReceivePaymentToDepositQuery FromXml(XmlNode node)
    {
      ReceivePaymentToDepositQuery obj = new ReceivePaymentToDepositQuery(false);

      XmlAttribute xaMetaData;
      if ((xaMetaData = node.Attributes["metaData"]) != null)
      {
        obj._metaData = new QBENmetaDataType(false);
        obj._metaData.SetAsString(xaMetaData.Value);
      }

      // The list is created only when at least one IncludeRetElement child exists, so a query
      // without any reads back with a null list, which ToXml then skips.
      XmlNodeList nlIncludeRetElementList = node.SelectNodes("IncludeRetElement");
      if (nlIncludeRetElementList != null && nlIncludeRetElementList.Count > 0)
      {
        obj._includeRetElementList = new BSTRList(false);
        foreach (XmlNode item in nlIncludeRetElementList)
        {
          obj._includeRetElementList.Add(item.InnerText);
        }
      }


      return obj;
    }

  }
}
