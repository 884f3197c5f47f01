/*
 * Builds and reads the XML body of an employee query request. Its optional parts are a metaData
 * attribute, an ORListQuery filter whose content is written into the same element, and repeated
 * IncludeRetElement and OwnerID text elements. ToXml writes only the parts that are present and
 * set. FromXml rebuilds an object that holds only the parts the node carries.
 */
using System;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EmployeeQuery : IEmployeeQuery
  {
    /// <summary>
    /// With true, every part starts as an empty object that callers fill through the getters;
    /// FromXml uses false.
    /// </summary>
    internal EmployeeQuery(bool init)
    {
      if (init == false) return;
      _metaData = new QBENmetaDataType(true);
      _orlistQuery = new ORListQuery(true);
      _includeRetElementList = new BSTRList(true);
      _ownerIDList = new GUIDList(true);
    }

    #region IQBBase Members

    public IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private QBENmetaDataType _metaData;
    private ORListQuery _orlistQuery;
    private BSTRList _includeRetElementList;
    private GUIDList _ownerIDList;

    private ObjectType _type=new ObjectType (typeof(EmployeeQuery));

    [XmlAttribute("metaData")]
    public IQBENmetaDataType metaData { get {return _metaData;} }

    [XmlElement("ORListQuery")]
    public IORListQuery ORListQuery { get {return _orlistQuery;} }

    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get {return _includeRetElementList;} }

    [XmlElement("OwnerID")]
    public IGUIDList OwnerIDList { get {return _ownerIDList;} }

    internal void ToXml(XmlNode parent)
    {
      // With init true, metaData exists but may be unset, so IsSet decides whether the attribute
      // is written.
      if (_metaData!=null && _metaData.IsSet())
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("metaData");
        xa.Value = _metaData.GetAsString();
        parent.Attributes.Append(xa);
      }
      // ORListQuery writes onto parent itself, not into a child element made here.
      if (_orlistQuery != null)
        _orlistQuery.ToXml(parent);
      if (_includeRetElementList != null)
      {
        // Each string becomes its own IncludeRetElement in list order; an empty list writes
        // nothing.
        foreach(string x in _includeRetElementList)
        {
          XmlElement xe = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(xe);
          xe.AppendChild(parent.OwnerDocument.CreateTextNode(x.ToString()));
        }
      }
      if (_ownerIDList != null)
      {
        foreach(string x in _ownerIDList)
        {
          XmlElement xe = parent.OwnerDocument.CreateElement("OwnerID");
          parent.AppendChild(xe);
          xe.AppendChild(parent.OwnerDocument.CreateTextNode(x.ToString()));
        }
      }
    }
    internal static EmployeeQuery FromXml(XmlNode node)
    {
      EmployeeQuery obj = new EmployeeQuery(false);
      {
        XmlAttribute xa = node.Attributes["metaData"];
        if (xa!=null){
          obj._metaData = new QBENmetaDataType(false);
          obj._metaData.SetAsString(xa.Value);
        }
      }
      // ORListQuery is parsed from this same node in every case, which matches how ToXml writes it
      // without a wrapper.
      obj._orlistQuery = QbfcNet13.ORListQuery.FromXml(node);
      {
        XmlNodeList nodes = node.SelectNodes("IncludeRetElement");
        // Only direct children are matched. When none are found, the list stays null rather than
        // empty.
        if (nodes != null && nodes.Count > 0)
        {
          obj._includeRetElementList = new BSTRList(false);
          foreach(XmlNode el in nodes)
            obj._includeRetElementList.Add(el.InnerText);
        }
      }
      {
        XmlNodeList nodes = node.SelectNodes("OwnerID");
        if (nodes != null && nodes.Count > 0)
        {
          obj._ownerIDList = new GUIDList(false);
          foreach(XmlNode el in nodes)
            obj._ownerIDList.Add(el.InnerText);
        }
      }
      return obj;
    }
  }
}
