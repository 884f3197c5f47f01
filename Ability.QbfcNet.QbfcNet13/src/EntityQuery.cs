/*
 * Builds and reads the XML body of an entity query, which adds iteration attributes to the same
 * filter shape as the employee query. metaData, iterator and iteratorID become attributes when
 * set, and the ORListQuery content is written straight into the parent. Each IncludeRetElement
 * string becomes a repeated element. FromXml reverses this and creates objects only for the parts
 * the node holds.
 */
using System;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EntityQuery : IEntityQuery
  {
    /// <summary>
    /// With init true, every part is created empty for callers to fill. The attribute values stay
    /// unwritten until set, because ToXml checks IsSet.
    /// </summary>
    internal EntityQuery(bool init)
    {
      if (init == false) return;
      _metaData = new QBENmetaDataType(true);
      _iterator = new QBENiteratorType(true);
      _iteratorID = new QBUUIDType(true);
      _orlistQuery = new ORListQuery(true);
      _includeRetElementList = new BSTRList(true);
    }

    #region IQBBase Members

    public IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private QBENmetaDataType _metaData;
    private QBENiteratorType _iterator;
    private QBUUIDType _iteratorID;
    private ORListQuery _orlistQuery;
    private BSTRList _includeRetElementList;

    private ObjectType _type=new ObjectType (typeof(EntityQuery));

    [XmlAttribute("metaData")]
    public IQBENmetaDataType metaData { get {return _metaData;} }

    [XmlAttribute("iterator")]
    public IQBENiteratorType iterator { get {return _iterator;} }

    [XmlAttribute("iteratorID")]
    public IQBUUIDType iteratorID { get {return _iteratorID;} }

    [XmlElement("ORListQuery")]
    public IORListQuery ORListQuery { get {return _orlistQuery;} }

    [XmlElement("IncludeRetElement")]
    public IBSTRList IncludeRetElementList { get {return _includeRetElementList;} }

    internal void ToXml(XmlNode parent)
    {
      if (_metaData!=null && _metaData.IsSet())
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("metaData");
        xa.Value = _metaData.GetAsString();
        parent.Attributes.Append(xa);
      }
      if (_iterator!=null && _iterator.IsSet())
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iterator");
        xa.Value = _iterator.GetAsString();
        parent.Attributes.Append(xa);
      }
      // As with the other attributes, an unset iteratorID adds nothing to parent.
      if (_iteratorID!=null && _iteratorID.IsSet())
      {
        XmlAttribute xa = parent.OwnerDocument.CreateAttribute("iteratorID");
        xa.Value = _iteratorID.ToString();
        parent.Attributes.Append(xa);
      }
      // ORListQuery writes into parent directly, so its elements come before the IncludeRetElement
      // elements in parent.
      if (_orlistQuery != null)
        _orlistQuery.ToXml(parent);
      if (_includeRetElementList != null)
      {
        foreach(string x in _includeRetElementList)
        {
          XmlElement xe = parent.OwnerDocument.CreateElement("IncludeRetElement");
          parent.AppendChild(xe);
          xe.AppendChild(parent.OwnerDocument.CreateTextNode(x.ToString()));
        }
      }
    }
    internal static EntityQuery FromXml(XmlNode node)
    {
      EntityQuery obj = new EntityQuery(false);
      {
        XmlAttribute xa = node.Attributes["metaData"];
        if (xa!=null){
          obj._metaData = new QBENmetaDataType(false);
          obj._metaData.SetAsString(xa.Value);
        }
      }
      {
        // Each present attribute gets a new uninitialized value object filled by SetAsString. An
        // absent attribute leaves the field null, so its getter returns null.
        XmlAttribute xa = node.Attributes["iterator"];
        if (xa!=null){
          obj._iterator = new QBENiteratorType(false);
          obj._iterator.SetAsString(xa.Value);
        }
      }
      {
        XmlAttribute xa = node.Attributes["iteratorID"];
        if (xa!=null){
          obj._iteratorID = new QBUUIDType(false);
          obj._iteratorID.SetAsString(xa.Value);
        }
      }
      // Always parsed from this same node, which mirrors the way ToXml writes it without a
      // wrapper.
      obj._orlistQuery = QbfcNet13.ORListQuery.FromXml(node);
      {
        XmlNodeList nodes = node.SelectNodes("IncludeRetElement");
        // When there is no IncludeRetElement child, the list stays null rather than empty.
        if (nodes != null && nodes.Count > 0)
        {
          obj._includeRetElementList = new BSTRList(false);
          foreach(XmlNode el in nodes)
            obj._includeRetElementList.Add(el.InnerText);
        }
      }
      return obj;
    }
  }
}
