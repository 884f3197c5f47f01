/*
 * Carries an optional list of IncludeRetElement names for a preferences query and converts it to
 * and from XML, one IncludeRetElement child element per name.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
  public class PreferencesQuery : IPreferencesQuery, IQBBase
  {
    private BSTRList _includeRetElementList;
    private ObjectType _type = new ObjectType(typeof(PreferencesQuery));
    internal PreferencesQuery(bool init)
    {
      if (!init)
        return;
      // init true starts an empty list; FromXml passes false, so the list stays null unless at
      // least one IncludeRetElement element is found.
      _includeRetElementList = new BSTRList(true); 
    }
    public IObjectType Type { get { return _type; } }
    
    [System.Xml.Serialization.XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList
    {
      get {return _includeRetElementList;}
    }
    internal void ToXml(XmlNode parent)
    {
      BSTRList tempIncludeRetElementList = _includeRetElementList;
      if (tempIncludeRetElementList!=null)
      {
        // Each entry becomes its own IncludeRetElement element, in list order; a null list writes
        // nothing.
        foreach(string item in tempIncludeRetElementList)
        {
          XmlElement parentXml=parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(parentXml);
          parentXml.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
        }
      }
    }
    internal static PreferencesQuery FromXml(XmlNode node)
    {
      PreferencesQuery temp = new PreferencesQuery(false);
        // The relative path selects only direct children of node, in document order.
        XmlNodeList NodeList_IncludeRetElement=node.SelectNodes("IncludeRetElement");
        if (NodeList_IncludeRetElement!=null && NodeList_IncludeRetElement.Count>0)
        {
          temp._includeRetElementList = new BSTRList(false);
          foreach(XmlNode item in NodeList_IncludeRetElement)
          {
            temp._includeRetElementList.Add(item.InnerText);
          }
        }
      
        return temp;
    }
  }
}
